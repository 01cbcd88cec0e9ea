using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    internal sealed class ToolbarAttribute {
        internal static readonly ToolbarAttribute dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.EntityObject entity, netDxf.AciColor color) { entity.Color = color; }
    }

    internal sealed class ToolbarContext {
        internal static readonly ToolbarContext dataInitialized;
        internal static netDxf.Tables.View BatchBuildPackage(string name) => new netDxf.Tables.View(name);
    }

    internal sealed class ToolbarDesigner {
        internal static readonly ToolbarDesigner dataInitialized;
        internal static bool BatchBuildPackage(ListBox.ObjectCollection items, object value) => items.Contains(value);
    }

    internal sealed class ToolbarInvoker {
        internal static readonly ToolbarInvoker dataInitialized;
        internal static int BatchBuildPackage(List<netDxf.Entities.LwPolylineVertex> list) => list.Count;
    }

    internal sealed class ToolbarLoader {
        internal static readonly ToolbarLoader dataInitialized;
        internal static System.Windows.Forms.Form BatchBuildPackage(System.Windows.Forms.Form form) => form.Owner;
    }

    internal sealed class ToolbarManager {
        internal static readonly ToolbarManager dataInitialized;
        internal static SortOrder BatchBuildPackage(DataGridViewColumnHeaderCell cell) => cell.SortGlyphDirection;
    }

    internal sealed class ToolbarResolver {
        internal static readonly ToolbarResolver dataInitialized;
        internal static object BatchBuildPackage(ComboBox.ObjectCollection items, int index) => items[index];
    }

    internal sealed class ToolbarScope {
        internal static readonly ToolbarScope dataInitialized;
        internal static void BatchBuildPackage(DataGridViewColumn column, string text) { column.HeaderText = text; }
    }

    internal sealed class ToolbarSite {
        internal static readonly ToolbarSite dataInitialized;
        internal static void BatchBuildPackage(TabControl.TabPageCollection pages, int index) { pages.RemoveAt(index); }
    }

    internal sealed class ToolbarType {
        internal static readonly ToolbarType dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, string text) { item.Text = text; }
    }
}
