namespace a {
    /// <summary>
    /// The package classes each declare an unassigned static readonly field, which reads as null.
    /// </summary>
    internal sealed class Package {
        protected internal static readonly Package dataInitialized;
    }

    internal sealed class PackageContext {
        protected internal static readonly PackageContext dataInitialized;
    }

    internal sealed class PackageConverter {
        internal static readonly PackageConverter dataInitialized;
    }

    internal sealed class PackageDesigner {
        internal static readonly PackageDesigner dataInitialized;
    }

    internal sealed class PackageDictionary {
        protected internal static readonly PackageDictionary dataInitialized;
    }

    internal sealed class PackageEditor {
        protected internal static readonly PackageEditor dataInitialized;
    }

    internal sealed class PackageEventArgs {
        internal static readonly PackageEventArgs dataInitialized;
    }

    internal sealed class PackageLayout {
        internal static readonly PackageLayout dataInitialized;
    }

    internal sealed class PackageManager {
        protected internal static readonly PackageManager dataInitialized;
    }

    internal sealed class PackageOptions {
        internal static readonly PackageOptions dataInitialized;
    }

    internal sealed class PackageScope {
        protected internal static readonly PackageScope dataInitialized;
    }

    internal sealed class PackageTable {
        internal static readonly PackageTable dataInitialized;
    }

    internal sealed class PackageType {
        internal static readonly PackageType dataInitialized;
    }
}
