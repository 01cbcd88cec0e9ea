namespace a {
    /// <summary>
    /// The Group classes each declare a static readonly field of their own type with no
    /// initializer. Reading dataInitialized gives null.
    /// </summary>
    internal sealed class Group {
        protected internal static readonly Group dataInitialized;
    }

    internal sealed class GroupAttribute {
        protected internal static readonly GroupAttribute dataInitialized;
    }

    internal sealed class GroupDesigner {
        protected internal static readonly GroupDesigner dataInitialized;
    }

    internal sealed class GroupDictionary {
        protected internal static readonly GroupDictionary dataInitialized;
    }

    internal sealed class GroupFactory {
        internal static readonly GroupFactory dataInitialized;
    }

    internal sealed class GroupInfo {
        internal static readonly GroupInfo dataInitialized;
    }

    internal sealed class GroupInvoker {
        protected internal static readonly GroupInvoker dataInitialized;
    }

    internal sealed class GroupList {
        internal static readonly GroupList dataInitialized;
    }

    internal sealed class GroupOptions {
        protected internal static readonly GroupOptions dataInitialized;
    }

    internal sealed class GroupQueue {
        protected internal static readonly GroupQueue dataInitialized;
    }

    internal sealed class GroupSerializer {
        protected internal static readonly GroupSerializer dataInitialized;
    }

    internal sealed class GroupService {
        internal static readonly GroupService dataInitialized;
    }

    internal sealed class GroupSet {
        protected internal static readonly GroupSet dataInitialized;
    }

    internal sealed class GroupTable {
        protected internal static readonly GroupTable dataInitialized;
    }

    internal sealed class GroupToken {
        protected internal static readonly GroupToken dataInitialized;
    }
}
