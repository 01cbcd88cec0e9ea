namespace a {
    /// <summary>
    /// The options classes each keep a null static readonly field of their own type.
    /// </summary>
    internal sealed class OptionsAttribute {
        protected internal static readonly OptionsAttribute dataInitialized;
    }

    internal sealed class OptionsCollection {
        internal static readonly OptionsCollection dataInitialized;
    }

    internal sealed class OptionsConverter {
        protected internal static readonly OptionsConverter dataInitialized;
    }

    internal sealed class OptionsEditor {
        protected internal static readonly OptionsEditor dataInitialized;
    }

    internal sealed class OptionsInfo {
        protected internal static readonly OptionsInfo dataInitialized;
    }

    internal sealed class OptionsInvoker {
        internal static readonly OptionsInvoker dataInitialized;
    }

    internal sealed class OptionsLoader {
        protected internal static readonly OptionsLoader dataInitialized;
    }

    internal sealed class OptionsOptions {
        internal static readonly OptionsOptions dataInitialized;
    }

    internal sealed class OptionsProvider {
        internal static readonly OptionsProvider dataInitialized;
    }

    internal sealed class OptionsSet {
        internal static readonly OptionsSet dataInitialized;
    }

    internal sealed class OptionsSettings {
        protected internal static readonly OptionsSettings dataInitialized;
    }

    internal sealed class OptionsStack {
        internal static readonly OptionsStack dataInitialized;
    }

    internal sealed class OptionsStream {
        protected internal static readonly OptionsStream dataInitialized;
    }

    internal sealed class OptionsType {
        protected internal static readonly OptionsType dataInitialized;
    }
}
