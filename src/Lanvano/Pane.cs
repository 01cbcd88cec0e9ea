namespace a {
    /// <summary>
    /// Every pane class here declares a self-typed static readonly field that stays null because
    /// nothing assigns it.
    /// </summary>
    internal sealed class Pane {
        internal static readonly Pane dataInitialized;
    }

    internal sealed class PaneAttribute {
        protected internal static readonly PaneAttribute dataInitialized;
    }

    internal sealed class PaneCollection {
        protected internal static readonly PaneCollection dataInitialized;
    }

    internal sealed class PaneConverter {
        internal static readonly PaneConverter dataInitialized;
    }

    internal sealed class PaneDesigner {
        protected internal static readonly PaneDesigner dataInitialized;
    }

    internal sealed class PaneEventArgs {
        protected internal static readonly PaneEventArgs dataInitialized;
    }

    internal sealed class PaneFactory {
        protected internal static readonly PaneFactory dataInitialized;
    }

    internal sealed class PaneHelper {
        protected internal static readonly PaneHelper dataInitialized;
    }

    internal sealed class PaneList {
        internal static readonly PaneList dataInitialized;
    }

    internal sealed class PaneResolver {
        internal static readonly PaneResolver dataInitialized;
    }

    internal sealed class PaneScope {
        protected internal static readonly PaneScope dataInitialized;
    }

    internal sealed class PaneSerializer {
        internal static readonly PaneSerializer dataInitialized;
    }

    internal sealed class PaneStream {
        protected internal static readonly PaneStream dataInitialized;
    }

    internal sealed class PaneToken {
        internal static readonly PaneToken dataInitialized;
    }
}
