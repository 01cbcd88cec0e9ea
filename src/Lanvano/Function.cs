namespace a {
    /// <summary>
    /// Each class in this file has one static readonly field that is never given a value, so it
    /// stays null.
    /// </summary>
    internal sealed class Function {
        protected internal static readonly Function dataInitialized;
    }

    internal sealed class FunctionAttribute {
        internal static readonly FunctionAttribute dataInitialized;
    }

    internal sealed class FunctionConverter {
        protected internal static readonly FunctionConverter dataInitialized;
    }

    internal sealed class FunctionEventArgs {
        protected internal static readonly FunctionEventArgs dataInitialized;
    }

    internal sealed class FunctionHelper {
        protected internal static readonly FunctionHelper dataInitialized;
    }

    internal sealed class FunctionInfo {
        protected internal static readonly FunctionInfo dataInitialized;
    }

    internal sealed class FunctionLayout {
        internal static readonly FunctionLayout dataInitialized;
    }

    internal sealed class FunctionList {
        internal static readonly FunctionList dataInitialized;
    }

    internal sealed class FunctionLoader {
        protected internal static readonly FunctionLoader dataInitialized;
    }

    internal sealed class FunctionManager {
        protected internal static readonly FunctionManager dataInitialized;
    }

    internal sealed class FunctionOptions {
        protected internal static readonly FunctionOptions dataInitialized;
    }

    internal sealed class FunctionScope {
        protected internal static readonly FunctionScope dataInitialized;
    }

    internal sealed class FunctionService {
        internal static readonly FunctionService dataInitialized;
    }

    internal sealed class FunctionType {
        internal static readonly FunctionType dataInitialized;
    }
}
