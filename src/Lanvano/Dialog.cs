namespace a {
    /// <summary>
    /// This class has no static constructor and the field has no initializer, so dataInitialized
    /// always reads as null. The same holds for every class in this file, so callers must not
    /// dereference it.
    /// </summary>
    internal sealed class DialogCollection {
        internal static readonly DialogCollection dataInitialized;
    }

    internal sealed class DialogConverter {
        protected internal static readonly DialogConverter dataInitialized;
    }

    internal sealed class DialogDictionary {
        protected internal static readonly DialogDictionary dataInitialized;
    }

    internal sealed class DialogFactory {
        internal static readonly DialogFactory dataInitialized;
    }

    internal sealed class DialogHelper {
        protected internal static readonly DialogHelper dataInitialized;
    }

    internal sealed class DialogLayout {
        protected internal static readonly DialogLayout dataInitialized;
    }

    internal sealed class DialogList {
        protected internal static readonly DialogList dataInitialized;
    }

    internal sealed class DialogScope {
        protected internal static readonly DialogScope dataInitialized;
    }

    internal sealed class DialogSerializer {
        protected internal static readonly DialogSerializer dataInitialized;
    }

    internal sealed class DialogService {
        internal static readonly DialogService dataInitialized;
    }

    internal sealed class DialogSite {
        protected internal static readonly DialogSite dataInitialized;
    }

    internal sealed class DialogToken {
        protected internal static readonly DialogToken dataInitialized;
    }
}
