namespace a {
    internal sealed class Client {
        internal static readonly Client dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.DataGridViewCellMouseEventArgs e) => e.ColumnIndex;
    }

    internal sealed class ClientEditor {
        internal static readonly ClientEditor dataInitialized;
        internal static void BatchBuildPackage(System.Timers.Timer t) => t.Dispose();
    }

    internal sealed class ClientEventArgs {
        internal static readonly ClientEventArgs dataInitialized;
        internal static System.Xml.XmlNode BatchBuildPackage(ref System.Collections.Generic.List<System.Xml.XmlNode>.Enumerator e) => e.Current;
    }

    internal sealed class ClientManager {
        internal static readonly ClientManager dataInitialized;
        internal static double BatchBuildPackage(ref netDxf.Vector3 v) => v.X;
    }

    internal sealed class ClientOptions {
        internal static readonly ClientOptions dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<ImageInfo> l) => l.Count;
    }

    internal sealed class ClientProvider {
        internal static readonly ClientProvider dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ComboBox.ObjectCollection c, int i, object v) => c[i] = v;
    }

    internal sealed class ClientResolver {
        internal static readonly ClientResolver dataInitialized;
        internal static System.Collections.Generic.List<DatabaseLayout> BatchBuildPackage() => new System.Collections.Generic.List<DatabaseLayout>();
    }

    internal sealed class ClientStack {
        internal static readonly ClientStack dataInitialized;
        internal static bool BatchBuildPackage(netDxf.DxfDocument d, netDxf.Entities.EntityObject e) => d.AddEntity(e);
    }
}
