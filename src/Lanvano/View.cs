using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace a {
    internal sealed class ViewDictionary {
        internal static readonly ViewDictionary dataInitialized;
        internal static DataGridViewCellCollection BatchBuildPackage(DataGridViewRow row) => row.Cells;
    }

    internal sealed class ViewEventArgs {
        internal static readonly ViewEventArgs dataInitialized;
        internal static void BatchBuildPackage(Dictionary<string, object> dictionary, string key, object value) { dictionary[key] = value; }
    }

    internal sealed class ViewHelper {
        internal static readonly ViewHelper dataInitialized;
        internal static void BatchBuildPackage(ComboBox box, EventHandler handler) { box.SelectedIndexChanged += handler; }
    }

    internal sealed class ViewInfo {
        internal static readonly ViewInfo dataInitialized;
        internal static bool BatchBuildPackage(string a, string b) => a == b;
    }

    internal sealed class ViewInvoker {
        internal static readonly ViewInvoker dataInitialized;
        internal static void BatchBuildPackage(System.Web.Script.Serialization.JavaScriptSerializer serializer, int length) { serializer.MaxJsonLength = length; }
    }

    internal sealed class ViewLoader {
        internal static readonly ViewLoader dataInitialized;
        internal static void BatchBuildPackage(System.Timers.Timer timer, System.Timers.ElapsedEventHandler handler) { timer.Elapsed += handler; }
    }

    internal sealed class ViewManager {
        internal static readonly ViewManager dataInitialized;
        internal static bool BatchBuildPackage(BackgroundWorker worker) => worker.CancellationPending;
    }

    internal sealed class ViewScope {
        internal static readonly ViewScope dataInitialized;
        internal static void BatchBuildPackage(TextWriter writer, string line) { writer.WriteLine(line); }
    }

    internal sealed class ViewSerializer {
        internal static readonly ViewSerializer dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, EventHandler handler) { item.Click += handler; }
    }

    internal sealed class ViewSite {
        internal static readonly ViewSite dataInitialized;
        internal static DataGridViewCell BatchBuildPackage(DataGridView grid) => grid.CurrentCell;
    }

    internal sealed class ViewType {
        internal static readonly ViewType dataInitialized;
        internal static float BatchBuildPackage(byte[] value, int startIndex) => BitConverter.ToSingle(value, startIndex);
    }
}
