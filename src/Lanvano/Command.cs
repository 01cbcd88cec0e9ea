namespace a {
    internal sealed class Command {
        internal static readonly Command dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.RadioButton c, bool v) => c.Checked = v;
    }

    internal sealed class CommandAttribute {
        internal static readonly CommandAttribute dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.Line l, netDxf.Vector3 v) => l.EndPoint = v;
    }

    internal sealed class CommandConverter {
        internal static readonly CommandConverter dataInitialized;
        internal static System.Windows.Forms.TabPage BatchBuildPackage(System.Windows.Forms.TabControl c) => c.SelectedTab;
    }

    internal sealed class CommandDictionary {
        internal static readonly CommandDictionary dataInitialized;
        internal static System.Collections.Generic.List<netDxf.Entities.LwPolylineVertex>.Enumerator BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.LwPolylineVertex> l) => l.GetEnumerator();
    }

    internal sealed class CommandEventArgs {
        internal static readonly CommandEventArgs dataInitialized;
        internal static string BatchBuildPackage(ref double v) => v.ToString();
    }

    internal sealed class CommandHelper {
        internal static readonly CommandHelper dataInitialized;
        internal static System.Windows.Forms.DataGridViewColumn BatchBuildPackage(System.Windows.Forms.DataGridViewSortCompareEventArgs e) => e.Column;
    }

    internal sealed class CommandList {
        internal static readonly CommandList dataInitialized;
        internal static char[] BatchBuildPackage(string s) => s.ToCharArray();
    }

    internal sealed class CommandSerializer {
        internal static readonly CommandSerializer dataInitialized;
        internal static void BatchBuildPackage(System.ComponentModel.ISupportInitialize c) => c.BeginInit();
    }

    internal sealed class CommandSet {
        internal static readonly CommandSet dataInitialized;
        internal static netDxf.Entities.Text BatchBuildPackage(System.Collections.Generic.IEnumerator<netDxf.Entities.Text> e) => e.Current;
    }

    internal sealed class CommandStream {
        internal static readonly CommandStream dataInitialized;
        internal static string BatchBuildPackage(string s) => string.Intern(s);
    }

    internal sealed class CommandToken {
        internal static readonly CommandToken dataInitialized;
        internal static System.IO.StreamWriter BatchBuildPackage(System.IO.Stream s) => new System.IO.StreamWriter(s);
    }
}
