namespace a {
    /// <summary>
    /// Both the internal and the protected internal fields in this file are never assigned, so each
    /// dataInitialized is null. Since the classes are sealed and not partial, no other declaration
    /// part can set them.
    /// </summary>
    internal sealed class DirectoryCollection {
        protected internal static readonly DirectoryCollection dataInitialized;
    }

    internal sealed class DirectoryContext {
        protected internal static readonly DirectoryContext dataInitialized;
    }

    internal sealed class DirectoryDesigner {
        protected internal static readonly DirectoryDesigner dataInitialized;
    }

    internal sealed class DirectoryFactory {
        protected internal static readonly DirectoryFactory dataInitialized;
    }

    /// <summary>
    /// This DirectoryInfo is Lanvano.DirectoryInfo. Inside this namespace it takes precedence over
    /// System.IO.DirectoryInfo, so a file that imports System.IO and means the library type must
    /// qualify it.
    /// </summary>
    internal sealed class DirectoryInfo {
        protected internal static readonly DirectoryInfo dataInitialized;
    }

    internal sealed class DirectoryLayout {
        internal static readonly DirectoryLayout dataInitialized;
    }

    internal sealed class DirectoryLoader {
        protected internal static readonly DirectoryLoader dataInitialized;
    }

    internal sealed class DirectoryProvider {
        protected internal static readonly DirectoryProvider dataInitialized;
    }

    internal sealed class DirectoryResolver {
        protected internal static readonly DirectoryResolver dataInitialized;
    }

    internal sealed class DirectorySerializer {
        protected internal static readonly DirectorySerializer dataInitialized;
    }

    internal sealed class DirectoryService {
        internal static readonly DirectoryService dataInitialized;
    }

    internal sealed class DirectorySite {
        protected internal static readonly DirectorySite dataInitialized;
    }
}
