using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class ToolboxCollection {
        internal static readonly ToolboxCollection dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewHeaderBorderStyle style) { grid.ColumnHeadersBorderStyle = style; }
    }

    internal sealed class ToolboxContext {
        internal static readonly ToolboxContext dataInitialized;
        internal static bool BatchBuildPackage(BackgroundWorker worker) => worker.IsBusy;
    }

    internal sealed class ToolboxConverter {
        internal static readonly ToolboxConverter dataInitialized;
        internal static void BatchBuildPackage(DataGridViewColumnCollection columns, DataGridViewColumn[] items) { columns.AddRange(items); }
    }

    internal sealed class ToolboxDesigner {
        internal static readonly ToolboxDesigner dataInitialized;
        internal static IEnumerator<netDxf.Entities.Line> BatchBuildPackage(IEnumerable<netDxf.Entities.Line> items) => items.GetEnumerator();
    }

    internal sealed class ToolboxHelper {
        internal static readonly ToolboxHelper dataInitialized;
        internal static string BatchBuildPackage(DataGridViewColumn column) => column.Name;
    }

    internal sealed class ToolboxLoader {
        internal static readonly ToolboxLoader dataInitialized;
        internal static XmlNode BatchBuildPackage(XmlNode parent, XmlNode child) => parent.AppendChild(child);
    }

    internal sealed class ToolboxScope {
        internal static readonly ToolboxScope dataInitialized;
        internal static string BatchBuildPackage(Exception ex) => ex.Message;
    }

    internal sealed class ToolboxSet {
        internal static readonly ToolboxSet dataInitialized;
        internal static DeflateStream BatchBuildPackage(Stream stream, CompressionMode mode) => new DeflateStream(stream, mode);
    }

    internal sealed class ToolboxSettings {
        internal static readonly ToolboxSettings dataInitialized;
        internal static void BatchBuildPackage() { Application.EnableVisualStyles(); }
    }

    internal sealed class ToolboxSite {
        internal static readonly ToolboxSite dataInitialized;
        internal static void BatchBuildPackage(FileDialog dialog, string title) { dialog.Title = title; }
    }

    internal sealed class ToolboxTable {
        internal static readonly ToolboxTable dataInitialized;
        internal static void BatchBuildPackage(System.Timers.Timer timer) { timer.Stop(); }
    }

    internal sealed class ToolboxToken {
        internal static readonly ToolboxToken dataInitialized;
        internal static void BatchBuildPackage(Dictionary<string, object> dictionary, string key, object value) { dictionary.Add(key, value); }
    }
}
