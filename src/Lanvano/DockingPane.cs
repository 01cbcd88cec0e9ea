namespace a {
    /// <summary>
    /// Each DockingPane class holds a single static readonly field that is never initialized, so
    /// the field is null for the life of the process.
    /// </summary>
    internal sealed class DockingPane {
        protected internal static readonly DockingPane dataInitialized;
    }

    internal sealed class DockingPaneConverter {
        protected internal static readonly DockingPaneConverter dataInitialized;
    }

    internal sealed class DockingPaneInvoker {
        protected internal static readonly DockingPaneInvoker dataInitialized;
    }

    internal sealed class DockingPaneLayout {
        internal static readonly DockingPaneLayout dataInitialized;
    }

    internal sealed class DockingPaneList {
        protected internal static readonly DockingPaneList dataInitialized;
    }

    internal sealed class DockingPaneLoader {
        protected internal static readonly DockingPaneLoader dataInitialized;
    }

    internal sealed class DockingPaneQueue {
        internal static readonly DockingPaneQueue dataInitialized;
    }

    internal sealed class DockingPaneResolver {
        protected internal static readonly DockingPaneResolver dataInitialized;
    }

    internal sealed class DockingPaneService {
        protected internal static readonly DockingPaneService dataInitialized;
    }

    internal sealed class DockingPaneSet {
        internal static readonly DockingPaneSet dataInitialized;
    }

    internal sealed class DockingPaneSettings {
        protected internal static readonly DockingPaneSettings dataInitialized;
    }

    internal sealed class DockingPaneStream {
        internal static readonly DockingPaneStream dataInitialized;
    }
}
