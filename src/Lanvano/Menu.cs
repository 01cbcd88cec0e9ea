namespace a {
    /// <summary>
    /// The menu classes each hold a static readonly field that has no initializer and stays null.
    /// </summary>
    internal sealed class MenuAttribute {
        protected internal static readonly MenuAttribute dataInitialized;
    }

    internal sealed class MenuCollection {
        protected internal static readonly MenuCollection dataInitialized;
    }

    internal sealed class MenuDictionary {
        protected internal static readonly MenuDictionary dataInitialized;
    }

    internal sealed class MenuEditor {
        internal static readonly MenuEditor dataInitialized;
    }

    internal sealed class MenuFactory {
        protected internal static readonly MenuFactory dataInitialized;
    }

    internal sealed class MenuInvoker {
        internal static readonly MenuInvoker dataInitialized;
    }

    internal sealed class MenuItemDesigner {
        protected internal static readonly MenuItemDesigner dataInitialized;
    }

    internal sealed class MenuItemEventArgs {
        protected internal static readonly MenuItemEventArgs dataInitialized;
    }

    internal sealed class MenuItemFactory {
        protected internal static readonly MenuItemFactory dataInitialized;
    }

    internal sealed class MenuItemList {
        protected internal static readonly MenuItemList dataInitialized;
    }

    internal sealed class MenuItemLoader {
        protected internal static readonly MenuItemLoader dataInitialized;
    }

    internal sealed class MenuItemOptions {
        internal static readonly MenuItemOptions dataInitialized;
    }

    internal sealed class MenuItemSerializer {
        protected internal static readonly MenuItemSerializer dataInitialized;
    }

    internal sealed class MenuItemService {
        protected internal static readonly MenuItemService dataInitialized;
    }

    internal sealed class MenuItemSettings {
        protected internal static readonly MenuItemSettings dataInitialized;
    }

    internal sealed class MenuItemStream {
        protected internal static readonly MenuItemStream dataInitialized;
    }

    internal sealed class MenuItemType {
        protected internal static readonly MenuItemType dataInitialized;
    }

    internal sealed class MenuLayout {
        protected internal static readonly MenuLayout dataInitialized;
    }

    internal sealed class MenuSerializer {
        internal static readonly MenuSerializer dataInitialized;
    }

    internal sealed class MenuSet {
        protected internal static readonly MenuSet dataInitialized;
    }
}
