using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace a {
    internal sealed class XmlFileAttribute {
        internal static readonly XmlFileAttribute dataInitialized;
        internal static void BatchBuildPackage(BackgroundWorker worker, int percentProgress, object userState) { worker.ReportProgress(percentProgress, userState); }
    }

    internal sealed class XmlFileConverter {
        internal static readonly XmlFileConverter dataInitialized;
        internal static DataGridViewSelectedRowCollection BatchBuildPackage(DataGridView grid) => grid.SelectedRows;
    }

    internal sealed class XmlFileEditor {
        internal static readonly XmlFileEditor dataInitialized;
        internal static int BatchBuildPackage(DataGridViewRowCollection rows) => rows.Count;
    }

    internal sealed class XmlFileEventArgs {
        internal static readonly XmlFileEventArgs dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewEditMode mode) { grid.EditMode = mode; }
    }

    internal sealed class XmlFileList {
        internal static readonly XmlFileList dataInitialized;
        internal static void BatchBuildPackage(List<LineLoader> list, int index) { list.RemoveAt(index); }
    }

    internal sealed class XmlFileOptions {
        internal static readonly XmlFileOptions dataInitialized;
        internal static ToolStripItemCollection BatchBuildPackage(ToolStrip strip) => strip.Items;
    }

    internal sealed class XmlFileProvider {
        internal static readonly XmlFileProvider dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewCellMouseEventHandler handler) { grid.CellMouseClick += handler; }
    }

    internal sealed class XmlFileStack {
        internal static readonly XmlFileStack dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewCellEventHandler handler) { grid.CellValueChanged += handler; }
    }

    internal sealed class XmlFileToken {
        internal static readonly XmlFileToken dataInitialized;
        internal static void BatchBuildPackage(List<BuilderStream> list, int index, BuilderStream item) { list.Insert(index, item); }
    }
}
