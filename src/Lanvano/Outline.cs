namespace a {
    /// <summary>
    /// Every outline class in this file has one static readonly field that is never assigned, so it
    /// is null.
    /// </summary>
    internal sealed class Outline {
        protected internal static readonly Outline dataInitialized;
    }

    internal sealed class OutlineCollection {
        protected internal static readonly OutlineCollection dataInitialized;
    }

    internal sealed class OutlineContext {
        protected internal static readonly OutlineContext dataInitialized;
    }

    internal sealed class OutlineEditor {
        internal static readonly OutlineEditor dataInitialized;
    }

    internal sealed class OutlineEventArgs {
        protected internal static readonly OutlineEventArgs dataInitialized;
    }

    internal sealed class OutlineFactory {
        protected internal static readonly OutlineFactory dataInitialized;
    }

    internal sealed class OutlineInfo {
        protected internal static readonly OutlineInfo dataInitialized;
    }

    internal sealed class OutlineOptions {
        internal static readonly OutlineOptions dataInitialized;
    }

    internal sealed class OutlineProvider {
        internal static readonly OutlineProvider dataInitialized;
    }

    internal sealed class OutlineScope {
        internal static readonly OutlineScope dataInitialized;
    }

    internal sealed class OutlineSerializer {
        protected internal static readonly OutlineSerializer dataInitialized;
    }

    internal sealed class OutlineSet {
        protected internal static readonly OutlineSet dataInitialized;
    }

    internal sealed class OutlineSite {
        protected internal static readonly OutlineSite dataInitialized;
    }

    internal sealed class OutlineStack {
        internal static readonly OutlineStack dataInitialized;
    }

    internal sealed class OutlineTable {
        protected internal static readonly OutlineTable dataInitialized;
    }

    internal sealed class OutlineToken {
        protected internal static readonly OutlineToken dataInitialized;
    }

    internal sealed class OutlineType {
        internal static readonly OutlineType dataInitialized;
    }
}
