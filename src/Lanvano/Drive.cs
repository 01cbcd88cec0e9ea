namespace a {
    /// <summary>
    /// Lanvano.Drive and the other types in this file hold only a null static readonly field, and
    /// being sealed they cannot be extended to add state.
    /// </summary>
    internal sealed class Drive {
        protected internal static readonly Drive dataInitialized;
    }

    internal sealed class DriveConverter {
        protected internal static readonly DriveConverter dataInitialized;
    }

    internal sealed class DriveEditor {
        internal static readonly DriveEditor dataInitialized;
    }

    internal sealed class DriveFactory {
        protected internal static readonly DriveFactory dataInitialized;
    }

    internal sealed class DriveHelper {
        protected internal static readonly DriveHelper dataInitialized;
    }

    internal sealed class DriveResolver {
        protected internal static readonly DriveResolver dataInitialized;
    }

    internal sealed class DriveScope {
        protected internal static readonly DriveScope dataInitialized;
    }

    internal sealed class DriveSerializer {
        protected internal static readonly DriveSerializer dataInitialized;
    }

    internal sealed class DriveTable {
        protected internal static readonly DriveTable dataInitialized;
    }

    /// <summary>
    /// Inside Lanvano, the name DriveType refers to this class rather than System.IO.DriveType, so
    /// enum members of the library type need full qualification here.
    /// </summary>
    internal sealed class DriveType {
        protected internal static readonly DriveType dataInitialized;
    }
}
