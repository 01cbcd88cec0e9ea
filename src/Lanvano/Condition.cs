namespace a {
    internal sealed class Condition {
        internal static readonly Condition dataInitialized;
        internal static System.Collections.Generic.List<object> BatchBuildPackage() => new System.Collections.Generic.List<object>();
    }

    internal sealed class ConditionAttribute {
        internal static readonly ConditionAttribute dataInitialized;
        internal static string BatchBuildPackage(System.Resources.ResourceManager r, string name) => r.GetString(name);
    }

    internal sealed class ConditionCollection {
        internal static readonly ConditionCollection dataInitialized;
        internal static void BatchBuildPackage(System.IntPtr p, int[] a, int i, int n) => System.Runtime.InteropServices.Marshal.Copy(p, a, i, n);
    }

    internal sealed class ConditionEventArgs {
        internal static readonly ConditionEventArgs dataInitialized;
        internal static object BatchBuildPackage(System.UnhandledExceptionEventArgs e) => e.ExceptionObject;
    }

    internal sealed class ConditionInfo {
        internal static readonly ConditionInfo dataInitialized;
        internal static void BatchBuildPackage(netDxf.Tables.View v, double h) => v.Height = h;
    }

    internal sealed class ConditionInvoker {
        internal static readonly ConditionInvoker dataInitialized;
        internal static string BatchBuildPackage(string s) => System.Web.HttpUtility.UrlEncode(s);
    }

    internal sealed class ConditionManager {
        internal static readonly ConditionManager dataInitialized;
        internal static System.Collections.Generic.List<object> BatchBuildPackage(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<object>> d, string k) => d[k];
    }

    internal sealed class ConditionProvider {
        internal static readonly ConditionProvider dataInitialized;
        internal static object BatchBuildPackage(System.Resources.ResourceManager r, string name, System.Globalization.CultureInfo c) => r.GetObject(name, c);
    }

    internal sealed class ConditionResolver {
        internal static readonly ConditionResolver dataInitialized;
        internal static System.Collections.Generic.List<string>.Enumerator BatchBuildPackage(System.Collections.Generic.List<string> l) => l.GetEnumerator();
    }

    internal sealed class ConditionService {
        internal static readonly ConditionService dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form f, System.Windows.Forms.DialogResult r) => f.DialogResult = r;
    }

    internal sealed class ConditionSettings {
        internal static readonly ConditionSettings dataInitialized;
        internal static void BatchBuildPackage(netDxf.Tables.View v, netDxf.Vector3 p) => v.Target = p;
    }

    internal sealed class ConditionSite {
        internal static readonly ConditionSite dataInitialized;
        internal static int BatchBuildPackage(ref double a, double b) => a.CompareTo(b);
    }

    internal sealed class ConditionStream {
        internal static readonly ConditionStream dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ListBox.ObjectCollection c) => c.Clear();
    }

    internal sealed class ConditionToken {
        internal static readonly ConditionToken dataInitialized;
        internal static int BatchBuildPackage(ref System.DateTime t) => t.Second;
    }
}
