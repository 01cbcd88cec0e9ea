namespace a {
    /// <summary>
    /// The Emulator classes each keep a static readonly field with no initializer, so the value
    /// read is always null.
    /// </summary>
    internal sealed class Emulator {
        protected internal static readonly Emulator dataInitialized;
    }

    internal sealed class EmulatorContext {
        protected internal static readonly EmulatorContext dataInitialized;
    }

    internal sealed class EmulatorHelper {
        internal static readonly EmulatorHelper dataInitialized;
    }

    internal sealed class EmulatorOptions {
        protected internal static readonly EmulatorOptions dataInitialized;
    }

    internal sealed class EmulatorScope {
        internal static readonly EmulatorScope dataInitialized;
    }

    /// <summary>
    /// EmulatorService has two static fields, dataInitialized and filterHeader. Both are unassigned
    /// readonly fields and therefore null.
    /// </summary>
    internal sealed class EmulatorService {
        internal static readonly EmulatorService dataInitialized;
        protected internal static readonly EmulatorService filterHeader;
    }

    internal sealed class EmulatorToken {
        protected internal static readonly EmulatorToken dataInitialized;
    }
}
