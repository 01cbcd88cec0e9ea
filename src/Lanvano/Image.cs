namespace a {
    /// <summary>
    /// Within Lanvano, Image shadows System.Drawing.Image. Each class in this file holds only a
    /// null static field.
    /// </summary>
    internal sealed class Image {
        protected internal static readonly Image dataInitialized;
    }

    internal sealed class ImageContext {
        protected internal static readonly ImageContext dataInitialized;
    }

    internal sealed class ImageEditor {
        protected internal static readonly ImageEditor dataInitialized;
    }

    internal sealed class ImageEventArgs {
        protected internal static readonly ImageEventArgs dataInitialized;
    }

    internal sealed class ImageResolver {
        protected internal static readonly ImageResolver dataInitialized;
    }

    internal sealed class ImageSerializer {
        protected internal static readonly ImageSerializer dataInitialized;
    }

    internal sealed class ImageService {
        internal static readonly ImageService dataInitialized;
    }

    internal sealed class ImageSet {
        protected internal static readonly ImageSet dataInitialized;
    }

    internal sealed class ImageSettings {
        protected internal static readonly ImageSettings dataInitialized;
    }

    internal sealed class ImageStack {
        internal static readonly ImageStack dataInitialized;
    }
}
