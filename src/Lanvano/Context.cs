namespace a {
    internal sealed class ContextCollection {
        internal static readonly ContextCollection dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewRow r, bool v) => r.Selected = v;
    }

    internal sealed class ContextContext {
        internal static readonly ContextContext dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.FileDialog d, string v) => d.FileName = v;
    }

    internal sealed class ContextConverter {
        internal static readonly ContextConverter dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.MaskedTextBox c, bool v) => c.BeepOnError = v;
    }

    internal sealed class ContextDesigner {
        internal static readonly ContextDesigner dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridView g, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode v) => g.RowHeadersWidthSizeMode = v;
    }

    internal sealed class ContextFactory {
        internal static readonly ContextFactory dataInitialized;
        internal static string[] BatchBuildPackage(string s, char[] sep, System.StringSplitOptions o) => s.Split(sep, o);
    }

    internal sealed class ContextInvoker {
        internal static readonly ContextInvoker dataInitialized;
        internal static double BatchBuildPackage(System.Collections.Generic.List<double> l, int i) => l[i];
    }

    internal sealed class ContextList {
        internal static readonly ContextList dataInitialized;
        internal static byte[] BatchBuildPackage(string s) => System.Convert.FromBase64String(s);
    }

    internal sealed class ContextLoader {
        internal static readonly ContextLoader dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, System.Drawing.Color v) => c.BackColor = v;
    }

    internal sealed class ContextProvider {
        internal static readonly ContextProvider dataInitialized;
        internal static System.Windows.Forms.DialogResult BatchBuildPackage(System.Windows.Forms.Form f) => f.DialogResult;
        internal static System.Windows.Forms.DialogResult FindAssistant(System.Windows.Forms.Form f) => f.DialogResult;
    }

    internal sealed class ContextQueue {
        internal static readonly ContextQueue dataInitialized;
        internal static System.Net.WebRequest BatchBuildPackage(string url) => System.Net.WebRequest.Create(url);
    }

    internal sealed class ContextScope {
        internal static readonly ContextScope dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewColumn c, System.Windows.Forms.DataGridViewColumnSortMode v) => c.SortMode = v;
    }

    internal sealed class ContextSerializer {
        internal static readonly ContextSerializer dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, System.Drawing.Color v) => c.ForeColor = v;
    }

    internal sealed class ContextService {
        internal static readonly ContextService dataInitialized;
        internal static long BatchBuildPackage(string s, System.Globalization.NumberStyles st) => long.Parse(s, st);
    }

    internal sealed class ContextTable {
        internal static readonly ContextTable dataInitialized;
        internal static System.Collections.Generic.List<netDxf.Entities.MLineVertex>.Enumerator BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.MLineVertex> l) => l.GetEnumerator();
    }

    internal sealed class ContextToken {
        internal static readonly ContextToken dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Cyan;
    }

    internal sealed class ContextType {
        internal static readonly ContextType dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Green;
    }
}
