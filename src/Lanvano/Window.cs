using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Window {
        internal static readonly Window dataInitialized;
        internal static DialogResult BatchBuildPackage(CommonDialog dialog) => dialog.ShowDialog();
    }

    internal sealed class WindowAttribute {
        internal static readonly WindowAttribute dataInitialized;
        internal static MatchCollection BatchBuildPackage(Regex regex, string input) => regex.Matches(input);
        internal static MatchCollection FindAssistant(Regex regex, string input) => regex.Matches(input);
    }

    internal sealed class WindowConverter {
        internal static readonly WindowConverter dataInitialized;
        internal static void BatchBuildPackage(List<netDxf.Entities.MLineVertex> list, int index, netDxf.Entities.MLineVertex item) { list[index] = item; }
    }

    internal sealed class WindowInfo {
        internal static readonly WindowInfo dataInitialized;
        // mono makes the first cell current as soon as a row is added to a shown grid that has none;
        // .NET does so only once the grid is laid out again, after the handler that adds the rows.
        // The callers' "no current cell" guards rely on that order.
        internal static int BatchBuildPackage(DataGridViewRowCollection rows)
        {
            bool none = rows.Count == 0 || rows[0].DataGridView.CurrentCell == null;
            int index = rows.Add();
            DataGridView grid = rows[index].DataGridView;
            if (none && grid.CurrentCell != null)
            {
                grid.CurrentCell = null;
                grid.BeginInvoke(new Action(() =>
                {
                    if (grid.CurrentCell == null && grid.RowCount > 0)
                        foreach (DataGridViewCell cell in grid.Rows[0].Cells)
                            if (cell.Visible) { grid.CurrentCell = cell; break; }
                }));
            }
            return index;
        }
    }

    internal sealed class WindowInvoker {
        internal static readonly WindowInvoker dataInitialized;
        internal static string BatchBuildPackage(string s, int startIndex, int length) => s.Substring(startIndex, length);
    }

    internal sealed class WindowManager {
        internal static readonly WindowManager dataInitialized;
        internal static DialogResult BatchBuildPackage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    internal sealed class WindowResolver {
        internal static readonly WindowResolver dataInitialized;
        internal static void BatchBuildPackage() { Application.Exit(); }
    }

    internal sealed class WindowSet {
        internal static readonly WindowSet dataInitialized;
        internal static void BatchBuildPackage(Control control, EventHandler handler) { control.EnabledChanged += handler; }
    }

    internal sealed class WindowSite {
        internal static readonly WindowSite dataInitialized;
        internal static XmlDocument BatchBuildPackage() => new XmlDocument();
    }

    internal sealed class WindowStack {
        internal static readonly WindowStack dataInitialized;
        internal static void BatchBuildPackage(Control control, EventHandler handler) { control.TextChanged += handler; }
    }
}
