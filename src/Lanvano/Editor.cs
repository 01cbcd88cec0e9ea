namespace a {
    /// <summary>
    /// Every editor class in this file declares one self-typed static readonly field, and that
    /// field is null because nothing assigns it.
    /// </summary>
    internal sealed class EditorConverter {
        protected internal static readonly EditorConverter dataInitialized;
    }

    internal sealed class EditorDesigner {
        internal static readonly EditorDesigner dataInitialized;
    }

    internal sealed class EditorFactory {
        protected internal static readonly EditorFactory dataInitialized;
    }

    internal sealed class EditorInfo {
        internal static readonly EditorInfo dataInitialized;
    }

    internal sealed class EditorLayout {
        protected internal static readonly EditorLayout dataInitialized;
    }

    internal sealed class EditorList {
        protected internal static readonly EditorList dataInitialized;
    }

    internal sealed class EditorQueue {
        protected internal static readonly EditorQueue dataInitialized;
    }

    internal sealed class EditorResolver {
        internal static readonly EditorResolver dataInitialized;
    }

    internal sealed class EditorSet {
        protected internal static readonly EditorSet dataInitialized;
    }

    internal sealed class EditorToken {
        internal static readonly EditorToken dataInitialized;
    }
}
