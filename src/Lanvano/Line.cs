namespace a {
    /// <summary>
    /// Every line class here has an unassigned static readonly field, which therefore reads as
    /// null.
    /// </summary>
    internal sealed class LineCollection {
        protected internal static readonly LineCollection dataInitialized;
    }

    internal sealed class LineDesigner {
        protected internal static readonly LineDesigner dataInitialized;
    }

    internal sealed class LineEventArgs {
        protected internal static readonly LineEventArgs dataInitialized;
    }

    internal sealed class LineFactory {
        protected internal static readonly LineFactory dataInitialized;
    }

    internal sealed class LineInfo {
        protected internal static readonly LineInfo dataInitialized;
    }

    internal sealed class LineManager {
        internal static readonly LineManager dataInitialized;
    }

    internal sealed class LineOptions {
        protected internal static readonly LineOptions dataInitialized;
    }

    internal sealed class LineQueue {
        internal static readonly LineQueue dataInitialized;
    }

    internal sealed class LineToken {
        protected internal static readonly LineToken dataInitialized;
    }

    internal sealed class LineType {
        protected internal static readonly LineType dataInitialized;
    }
}
