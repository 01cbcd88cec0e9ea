namespace a {
    internal sealed class PathAttribute {
        internal static readonly PathAttribute dataInitialized;
        internal static int BatchBuildPackage(System.Collections.ArrayList list) => list.Count;
    }

    internal sealed class PathDesigner {
        internal static readonly PathDesigner dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<LineLoader> list) => list.Count;
    }

    internal sealed class PathEditor {
        internal static readonly PathEditor dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewColumn column, bool value) { column.ReadOnly = value; }
    }

    internal sealed class PathEventArgs {
        internal static readonly PathEventArgs dataInitialized;
        internal static System.Collections.Generic.List<System.Xml.XmlNode> BatchBuildPackage() => new System.Collections.Generic.List<System.Xml.XmlNode>();
    }

    internal sealed class PathInvoker {
        internal static readonly PathInvoker dataInitialized;
        internal static void BatchBuildPackage(byte[] array) { System.Array.Reverse(array); }
    }

    internal sealed class PathLoader {
        internal static readonly PathLoader dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control control) { control.PerformLayout(); }
        internal static void FindAssistant(System.Windows.Forms.Control control) { control.PerformLayout(); }
    }

    internal sealed class PathManager {
        internal static readonly PathManager dataInitialized;
        internal static string BatchBuildPackage(System.Windows.Forms.FolderBrowserDialog dialog) => dialog.SelectedPath;
    }

    internal sealed class PathOptions {
        internal static readonly PathOptions dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.RichTextBox box, System.Windows.Forms.RichTextBoxScrollBars value) { box.ScrollBars = value; }
    }

    internal sealed class PathResolver {
        internal static readonly PathResolver dataInitialized;
        internal static System.Text.RegularExpressions.Match BatchBuildPackage(System.Text.RegularExpressions.MatchCollection matches, int index) => matches[index];
    }

    internal sealed class PathScope {
        internal static readonly PathScope dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.CheckBox box, System.EventHandler handler) { box.CheckedChanged += handler; }
    }

    internal sealed class PathSet {
        internal static readonly PathSet dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TabControl tabs, System.Windows.Forms.TabControlCancelEventHandler handler) { tabs.Selecting += handler; }
    }

    internal sealed class PathStream {
        internal static readonly PathStream dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.FolderBrowserDialog dialog, string value) { dialog.SelectedPath = value; }
    }

    internal sealed class PathTable {
        internal static readonly PathTable dataInitialized;
        internal static netDxf.Entities.MLineVertex BatchBuildPackage(ref System.Collections.Generic.List<netDxf.Entities.MLineVertex>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class PathToken {
        internal static readonly PathToken dataInitialized;
        internal static System.Xml.XmlDocument BatchBuildPackage(System.Xml.XmlNode node) => node.OwnerDocument;
    }
}
