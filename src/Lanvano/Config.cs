namespace a {
    internal sealed class ConfigEditor {
        internal static readonly ConfigEditor dataInitialized;
        internal static System.Windows.Forms.CheckBox BatchBuildPackage() => new System.Windows.Forms.CheckBox();
    }

    internal sealed class ConfigEventArgs {
        internal static readonly ConfigEventArgs dataInitialized;
        internal static void BatchBuildPackage<T>(System.Collections.Generic.List<T> l) => l.Clear();
    }

    internal sealed class ConfigHelper {
        internal static readonly ConfigHelper dataInitialized;
        internal static netDxf.Entities.MLine BatchBuildPackage(System.Collections.Generic.IEnumerator<netDxf.Entities.MLine> e) => e.Current;
    }

    internal sealed class ConfigInfo {
        internal static readonly ConfigInfo dataInitialized;
        internal static netDxf.Entities.LwPolylineVertex BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.LwPolylineVertex> l, int i) => l[i];
    }

    internal sealed class ConfigInvoker {
        internal static readonly ConfigInvoker dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewRowCollection r) => r.Clear();
    }

    internal sealed class ConfigList {
        internal static readonly ConfigList dataInitialized;
        internal static void BatchBuildPackage(System.Drawing.Graphics g, System.Drawing.Imaging.Metafile mf, System.Drawing.Point p, System.Drawing.Graphics.EnumerateMetafileProc cb) => g.EnumerateMetafile(mf, p, cb);
    }

    internal sealed class ConfigLoader {
        internal static readonly ConfigLoader dataInitialized;
        internal static string[] BatchBuildPackage(string path, System.Text.Encoding e) => System.IO.File.ReadAllLines(path, e);
    }

    internal sealed class ConfigManager {
        internal static readonly ConfigManager dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ComboBox.ObjectCollection c, object[] items) => c.AddRange(items);
    }

    internal sealed class ConfigProvider {
        internal static readonly ConfigProvider dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<double> l) => l.Count;
    }

    internal sealed class ConfigResolver {
        internal static readonly ConfigResolver dataInitialized;
        internal static netDxf.Entities.LwPolyline BatchBuildPackage(System.Collections.Generic.IEnumerator<netDxf.Entities.LwPolyline> e) => e.Current;
    }

    internal sealed class ConfigService {
        internal static readonly ConfigService dataInitialized;
        internal static bool BatchBuildPackage(System.Windows.Forms.DataGridViewRow r) => r.Selected;
    }

    internal sealed class ConfigSet {
        internal static readonly ConfigSet dataInitialized;
        internal static System.Net.WebResponse BatchBuildPackage(System.Net.WebRequest r) => r.GetResponse();
    }

    internal sealed class ConfigSite {
        internal static readonly ConfigSite dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewCheckBoxColumn c, object v) => c.TrueValue = v;
    }

    internal sealed class ConfigType {
        internal static readonly ConfigType dataInitialized;
        internal static int BatchBuildPackage(ref System.DateTime t) => t.Minute;
    }
}
