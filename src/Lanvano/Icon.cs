namespace a {
    /// <summary>
    /// Within Lanvano, Icon shadows System.Drawing.Icon. Drawing code here must qualify the library
    /// type to use it.
    /// </summary>
    internal sealed class Icon {
        protected internal static readonly Icon dataInitialized;
    }

    internal sealed class IconAttribute {
        protected internal static readonly IconAttribute dataInitialized;
    }

    internal sealed class IconContext {
        protected internal static readonly IconContext dataInitialized;
    }

    internal sealed class IconDesigner {
        protected internal static readonly IconDesigner dataInitialized;
    }

    internal sealed class IconDictionary {
        protected internal static readonly IconDictionary dataInitialized;
    }

    internal sealed class IconEditor {
        internal static readonly IconEditor dataInitialized;
    }

    internal sealed class IconFactory {
        protected internal static readonly IconFactory dataInitialized;
    }

    internal sealed class IconInfo {
        internal static readonly IconInfo dataInitialized;
    }

    internal sealed class IconResolver {
        protected internal static readonly IconResolver dataInitialized;
    }

    internal sealed class IconSerializer {
        internal static readonly IconSerializer dataInitialized;
    }

    internal sealed class IconSet {
        protected internal static readonly IconSet dataInitialized;
    }

    internal sealed class IconSettings {
        protected internal static readonly IconSettings dataInitialized;
    }
}
