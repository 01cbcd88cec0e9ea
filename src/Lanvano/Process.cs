namespace a {
    internal sealed class ProcessContext {
        internal static readonly ProcessContext dataInitialized;
        internal static System.DateTime BatchBuildPackage() => System.DateTime.Now;
    }

    internal sealed class ProcessEventArgs {
        internal static readonly ProcessEventArgs dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.DataGridView grid) => grid.RowCount;
    }

    internal sealed class ProcessHelper {
        internal static readonly ProcessHelper dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ProgressBar bar, System.Windows.Forms.ProgressBarStyle value) { bar.Style = value; }
    }

    internal sealed class ProcessInvoker {
        internal static readonly ProcessInvoker dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ProgressBar bar, int value) { bar.Maximum = value; }
    }

    internal sealed class ProcessManager {
        internal static readonly ProcessManager dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<int> list, int item) { list.Add(item); }
    }

    internal sealed class ProcessQueue {
        internal static readonly ProcessQueue dataInitialized;
        internal static BookmarkScope.AddinFactory BatchBuildPackage(ref System.Collections.Generic.KeyValuePair<string, BookmarkScope.AddinFactory> pair) => pair.Value;
    }

    internal sealed class ProcessScope {
        internal static readonly ProcessScope dataInitialized;
        internal static System.Collections.Generic.Dictionary<string, BookmarkScope.AddinFactory> BatchBuildPackage() => new System.Collections.Generic.Dictionary<string, BookmarkScope.AddinFactory>();
    }

    internal sealed class ProcessService {
        internal static readonly ProcessService dataInitialized;
        internal static System.Windows.Forms.DataGridViewCellStyle BatchBuildPackage(System.Windows.Forms.DataGridViewCell cell) => cell.Style;
    }

    internal sealed class ProcessSettings {
        internal static readonly ProcessSettings dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.FileDialog dialog, bool value) { dialog.RestoreDirectory = value; }
    }

    internal sealed class ProcessTable {
        internal static readonly ProcessTable dataInitialized;
        internal static System.Resources.ResourceManager BatchBuildPackage() => System_Coord.Properties.Resources.ResourceManager;
    }
}
