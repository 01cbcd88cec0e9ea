namespace a {
    internal sealed class Component {
        internal static readonly Component dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form f, bool v) => f.ShowInTaskbar = v;
    }

    internal sealed class ComponentInvoker {
        internal static readonly ComponentInvoker dataInitialized;
        internal static System.Windows.Forms.FolderBrowserDialog BatchBuildPackage() => new System.Windows.Forms.FolderBrowserDialog();
    }

    internal sealed class ComponentList {
        internal static readonly ComponentList dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.LwPolylineVertex v, netDxf.Vector2 p) => v.Position = p;
    }

    internal sealed class ComponentResolver {
        internal static readonly ComponentResolver dataInitialized;
        internal static int BatchBuildPackage(decimal d) => (int)d;
    }

    internal sealed class ComponentSet {
        internal static readonly ComponentSet dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, bool v) => c.Enabled = v;
    }

    internal sealed class ComponentSettings {
        internal static readonly ComponentSettings dataInitialized;
        internal static System.Windows.Forms.NumericUpDown BatchBuildPackage() => new System.Windows.Forms.NumericUpDown();
    }

    internal sealed class ComponentSite {
        internal static readonly ComponentSite dataInitialized;
        internal static System.Text.RegularExpressions.Regex BatchBuildPackage(string pattern) => new System.Text.RegularExpressions.Regex(pattern);
    }

    internal sealed class ComponentTable {
        internal static readonly ComponentTable dataInitialized;
        internal static int BatchBuildPackage(System.Security.Cryptography.ICryptoTransform t) => t.InputBlockSize;
    }
}
