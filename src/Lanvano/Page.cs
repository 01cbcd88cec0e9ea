namespace a {
    /// <summary>
    /// The page classes each hold only a static readonly field with no initializer, so its value is
    /// null.
    /// </summary>
    internal sealed class Page {
        internal static readonly Page dataInitialized;
    }

    internal sealed class PageAttribute {
        internal static readonly PageAttribute dataInitialized;
    }

    internal sealed class PageFactory {
        internal static readonly PageFactory dataInitialized;
    }

    internal sealed class PageHelper {
        protected internal static readonly PageHelper dataInitialized;
    }

    internal sealed class PageInfo {
        protected internal static readonly PageInfo dataInitialized;
    }

    internal sealed class PageInvoker {
        protected internal static readonly PageInvoker dataInitialized;
    }

    internal sealed class PageLoader {
        protected internal static readonly PageLoader dataInitialized;
    }

    internal sealed class PageManager {
        protected internal static readonly PageManager dataInitialized;
    }

    internal sealed class PageService {
        internal static readonly PageService dataInitialized;
    }

    internal sealed class PageSettings {
        internal static readonly PageSettings dataInitialized;
    }

    internal sealed class PageSite {
        internal static readonly PageSite dataInitialized;
    }

    internal sealed class PageStack {
        protected internal static readonly PageStack dataInitialized;
    }

    internal sealed class PageStream {
        protected internal static readonly PageStream dataInitialized;
    }

    internal sealed class PageToken {
        protected internal static readonly PageToken dataInitialized;
    }
}
