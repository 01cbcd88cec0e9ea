namespace a {
    internal sealed class ConnectionAttribute {
        internal static readonly ConnectionAttribute dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<LineLoader> l, LineLoader v) => l.Add(v);
    }

    internal sealed class ConnectionDesigner {
        internal static readonly ConnectionDesigner dataInitialized;
        internal static System.Windows.Forms.DataGridViewCellStyle BatchBuildPackage(System.Windows.Forms.DataGridView g) => g.DefaultCellStyle;
    }

    internal sealed class ConnectionDictionary {
        internal static readonly ConnectionDictionary dataInitialized;
        internal static netDxf.Entities.PolylineVertex BatchBuildPackage(ref System.Collections.Generic.List<netDxf.Entities.PolylineVertex>.Enumerator e) => e.Current;
    }

    internal sealed class ConnectionEditor {
        internal static readonly ConnectionEditor dataInitialized;
        internal static System.Xml.XmlNamespaceManager BatchBuildPackage(System.Xml.XmlNameTable t) => new System.Xml.XmlNamespaceManager(t);
    }

    internal sealed class ConnectionFactory {
        internal static readonly ConnectionFactory dataInitialized;
        internal static netDxf.Tables.Layer BatchBuildPackage(netDxf.Collections.Layers l, string name) => l[name];
    }

    internal sealed class ConnectionHelper {
        internal static readonly ConnectionHelper dataInitialized;
        internal static void BatchBuildPackage(System.IO.Stream s, int t) => s.ReadTimeout = t;
    }

    internal sealed class ConnectionList {
        internal static readonly ConnectionList dataInitialized;
        internal static System.Collections.Generic.List<netDxf.Entities.PolylineVertex> BatchBuildPackage(netDxf.Entities.Polyline p) => p.Vertexes;
    }

    internal sealed class ConnectionQueue {
        internal static readonly ConnectionQueue dataInitialized;
        internal static void BatchBuildPackage(System.Net.HttpWebRequest r, string v) => r.UserAgent = v;
    }

    internal sealed class ConnectionResolver {
        internal static readonly ConnectionResolver dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<int> l) => l.Count;
    }

    internal sealed class ConnectionSet {
        internal static readonly ConnectionSet dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TabPage p, bool v) => p.UseVisualStyleBackColor = v;
    }

    internal sealed class ConnectionSettings {
        internal static readonly ConnectionSettings dataInitialized;
        internal static System.Windows.Forms.DialogResult BatchBuildPackage(System.Windows.Forms.Form f, System.Windows.Forms.IWin32Window owner) => f.ShowDialog(owner);
        internal static System.Windows.Forms.DialogResult FindAssistant(System.Windows.Forms.Form f, System.Windows.Forms.IWin32Window owner) => f.ShowDialog(owner);
    }

    internal sealed class ConnectionSite {
        internal static readonly ConnectionSite dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.ListBox.ObjectCollection c, object v) => c.Add(v);
    }

    internal sealed class ConnectionToken {
        internal static readonly ConnectionToken dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.CheckBox c, bool v) => c.Checked = v;
    }

    internal sealed class ConnectionType {
        internal static readonly ConnectionType dataInitialized;
        internal static System.Collections.Generic.IEnumerable<netDxf.Entities.LwPolyline> BatchBuildPackage(netDxf.DxfDocument d) => d.LwPolylines;
    }
}
