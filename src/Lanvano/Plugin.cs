namespace a {
    internal sealed class PluginAttribute {
        internal static readonly PluginAttribute dataInitialized;
        internal static System.IO.BinaryReader BatchBuildPackage(System.IO.Stream input) => new System.IO.BinaryReader(input);
    }

    internal sealed class PluginConverter {
        internal static readonly PluginConverter dataInitialized;
        internal static System.Windows.Forms.RadioButton BatchBuildPackage() => new System.Windows.Forms.RadioButton();
    }

    internal sealed class PluginDesigner {
        internal static readonly PluginDesigner dataInitialized;
        internal static System.Web.Script.Serialization.JavaScriptSerializer BatchBuildPackage() => new System.Web.Script.Serialization.JavaScriptSerializer();
    }

    internal sealed class PluginEventArgs {
        internal static readonly PluginEventArgs dataInitialized;
        internal static System.IO.FileAttributes BatchBuildPackage(string path) => System.IO.File.GetAttributes(path);
    }

    internal sealed class PluginFactory {
        internal static readonly PluginFactory dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridView grid, bool value) { grid.AllowUserToAddRows = value; }
    }

    internal sealed class PluginInfo {
        internal static readonly PluginInfo dataInitialized;
        internal static System.Windows.Forms.DataGridViewButtonColumn BatchBuildPackage() => new System.Windows.Forms.DataGridViewButtonColumn();
    }

    internal sealed class PluginLayout {
        internal static readonly PluginLayout dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<DatabaseLayout> list, System.Collections.Generic.List<DatabaseLayout> items) { list.AddRange(items); }
    }

    internal sealed class PluginManager {
        internal static readonly PluginManager dataInitialized;
        internal static int BatchBuildPackage(System.ComponentModel.ProgressChangedEventArgs e) => e.ProgressPercentage;
    }

    internal sealed class PluginOptions {
        internal static readonly PluginOptions dataInitialized;
        internal static System.Collections.Generic.List<int> BatchBuildPackage() => new System.Collections.Generic.List<int>();
    }

    internal sealed class PluginProvider {
        internal static readonly PluginProvider dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, System.Windows.Forms.AutoSizeMode value) { form.AutoSizeMode = value; }
    }

    internal sealed class PluginResolver {
        internal static readonly PluginResolver dataInitialized;
        internal static string BatchBuildPackage(System.Linq.IGrouping<string, System.Collections.Generic.KeyValuePair<string, string>> group) => group.Key;
    }

    internal sealed class PluginSite {
        internal static readonly PluginSite dataInitialized;
        internal static object BatchBuildPackage(System.Windows.Forms.DataGridViewCell cell) => cell.Value;
    }

    internal sealed class PluginTable {
        internal static readonly PluginTable dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.DataGridViewBand band) => band.Index;
    }
}
