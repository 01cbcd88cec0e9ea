namespace a {
    /// <summary>
    /// Each class in this file exposes only a null static field named dataInitialized. A readonly
    /// static can only be set in a static constructor or initializer, and neither exists here.
    /// </summary>
    internal sealed class DiskAttribute {
        internal static readonly DiskAttribute dataInitialized;
    }

    internal sealed class DiskCollection {
        protected internal static readonly DiskCollection dataInitialized;
    }

    internal sealed class DiskConverter {
        internal static readonly DiskConverter dataInitialized;
    }

    internal sealed class DiskDesigner {
        protected internal static readonly DiskDesigner dataInitialized;
    }

    internal sealed class DiskEditor {
        internal static readonly DiskEditor dataInitialized;
    }

    internal sealed class DiskHelper {
        protected internal static readonly DiskHelper dataInitialized;
    }

    internal sealed class DiskInfo {
        internal static readonly DiskInfo dataInitialized;
    }

    internal sealed class DiskLayout {
        internal static readonly DiskLayout dataInitialized;
    }

    internal sealed class DiskList {
        protected internal static readonly DiskList dataInitialized;
    }

    internal sealed class DiskManager {
        protected internal static readonly DiskManager dataInitialized;
    }

    internal sealed class DiskOptions {
        protected internal static readonly DiskOptions dataInitialized;
    }

    internal sealed class DiskSet {
        protected internal static readonly DiskSet dataInitialized;
    }

    internal sealed class DiskStack {
        protected internal static readonly DiskStack dataInitialized;
    }

    internal sealed class DiskStream {
        protected internal static readonly DiskStream dataInitialized;
    }

    /// <summary>
    /// Lanvano.DiskType has no members beyond its null static field, so it carries no values that
    /// could be compared or switched on.
    /// </summary>
    internal sealed class DiskType {
        protected internal static readonly DiskType dataInitialized;
    }
}
