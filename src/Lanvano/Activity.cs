using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class ActivityDesigner {
        internal static readonly ActivityDesigner dataInitialized;
        internal static ContextMenuStrip BatchBuildPackage(IContainer container) => new ContextMenuStrip(container);
    }

    internal sealed class ActivityDictionary {
        internal static readonly ActivityDictionary dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewSortCompareEventHandler handler) { grid.SortCompare += handler; }
    }

    internal sealed class ActivityEditor {
        internal static readonly ActivityEditor dataInitialized;
        internal static TextBox BatchBuildPackage() => new TextBox();
    }

    internal sealed class ActivityHelper {
        internal static readonly ActivityHelper dataInitialized;
        internal static void BatchBuildPackage(Thread thread) { thread.Start(); }
    }

    internal sealed class ActivityList {
        internal static readonly ActivityList dataInitialized;
        internal static bool BatchBuildPackage(double value) => double.IsNaN(value);
    }

    internal sealed class ActivityLoader {
        internal static readonly ActivityLoader dataInitialized;
        internal static XmlNode BatchBuildPackage(XmlNode parent, XmlNode newChild, XmlNode refChild) => parent.InsertBefore(newChild, refChild);
    }

    internal sealed class ActivityManager {
        internal static readonly ActivityManager dataInitialized;
        internal static void BatchBuildPackage<T>(List<T> list) { list.Reverse(); }
    }

    internal sealed class ActivityQueue {
        internal static readonly ActivityQueue dataInitialized;
        internal static void BatchBuildPackage(Dictionary<string, int> dictionary, string key, int value) { dictionary[key] = value; }
    }

    internal sealed class ActivityScope {
        internal static readonly ActivityScope dataInitialized;
        internal static void BatchBuildPackage(BinaryWriter writer, byte[] buffer) { writer.Write(buffer); }
    }

    internal sealed class ActivitySerializer {
        internal static readonly ActivitySerializer dataInitialized;
        internal static int BatchBuildPackage(TabControl tabControl) => tabControl.SelectedIndex;
    }

    internal sealed class ActivityStack {
        internal static readonly ActivityStack dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown upDown, bool value) { upDown.ReadOnly = value; }
    }

    internal sealed class ActivityTable {
        internal static readonly ActivityTable dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, bool value) { grid.MultiSelect = value; }
    }
}
