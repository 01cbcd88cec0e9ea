namespace a {
    internal sealed class DatabaseCollection {
        internal static readonly DatabaseCollection dataInitialized;
        internal static object BatchBuildPackage(System.Windows.Forms.DataGridViewCell c) => c.Value;
    }

    internal sealed class DatabaseContext {
        internal static readonly DatabaseContext dataInitialized;
        internal static netDxf.Tables.Layer BatchBuildPackage(netDxf.Collections.Layers l, netDxf.Tables.Layer v) => l.Add(v);
    }

    internal sealed class DatabaseEventArgs {
        internal static readonly DatabaseEventArgs dataInitialized;
        internal static void BatchBuildPackage(System.Array src, int si, System.Array dst, int di, int n) => System.Array.Copy(src, si, dst, di, n);
    }

    internal sealed class DatabaseInvoker {
        internal static readonly DatabaseInvoker dataInitialized;
        internal static System.Collections.IEnumerator BatchBuildPackage(System.Collections.IEnumerable c) => c.GetEnumerator();
    }

    internal sealed class DatabaseResolver {
        internal static readonly DatabaseResolver dataInitialized;
        internal static int BatchBuildPackage(string s, char c) => s.IndexOf(c);
    }

    internal sealed class DatabaseSettings {
        internal static readonly DatabaseSettings dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.DataGridViewRowCollection r, object[] values) => r.Add(values);
    }
}
