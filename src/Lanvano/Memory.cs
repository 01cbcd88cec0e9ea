namespace a {
    /// <summary>
    /// The memory classes in this file each hold a null static readonly field and no instance
    /// state.
    /// </summary>
    internal sealed class Memory {
        protected internal static readonly Memory dataInitialized;
    }

    internal sealed class MemoryAttribute {
        protected internal static readonly MemoryAttribute dataInitialized;
    }

    internal sealed class MemoryDesigner {
        internal static readonly MemoryDesigner dataInitialized;
    }

    internal sealed class MemoryDictionary {
        internal static readonly MemoryDictionary dataInitialized;
    }

    internal sealed class MemoryFactory {
        internal static readonly MemoryFactory dataInitialized;
    }

    internal sealed class MemoryInvoker {
        protected internal static readonly MemoryInvoker dataInitialized;
    }

    internal sealed class MemoryLoader {
        protected internal static readonly MemoryLoader dataInitialized;
    }

    internal sealed class MemoryScope {
        internal static readonly MemoryScope dataInitialized;
    }

    internal sealed class MemorySerializer {
        protected internal static readonly MemorySerializer dataInitialized;
    }

    internal sealed class MemoryService {
        internal static readonly MemoryService dataInitialized;
    }

    internal sealed class MemorySet {
        protected internal static readonly MemorySet dataInitialized;
    }
}
