namespace a {
    /// <summary>
    /// This struct wraps one 32-bit int, so a default instance holds 0. Its range is -2147483648 to
    /// 2147483647, and unchecked overflow wraps around.
    /// </summary>
    internal struct NodeAttribute {
        public int dataInitialized;
    }

    internal sealed class NodeContext {
        internal static readonly NodeContext dataInitialized;
    }

    internal sealed class NodeDesigner {
        internal static readonly NodeDesigner dataInitialized;
    }

    internal sealed class NodeHelper {
        protected internal static readonly NodeHelper dataInitialized;
    }

    internal sealed class NodeOptions {
        protected internal static readonly NodeOptions dataInitialized;
    }

    internal sealed class NodeResolver {
        internal static readonly NodeResolver dataInitialized;
    }

    internal sealed class NodeSettings {
        internal static readonly NodeSettings dataInitialized;
    }

    internal sealed class NodeSite {
        protected internal static readonly NodeSite dataInitialized;
    }

    internal sealed class NodeToken {
        protected internal static readonly NodeToken dataInitialized;
    }

    internal sealed class NodeType {
        internal static readonly NodeType dataInitialized;
    }
}
