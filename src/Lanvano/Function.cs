/*
 * Wraps control names, list box enumeration, XML node cloning, tool strip naming, writer creation,
 * bool parsing, grid rows, list counts, mouse-move subscription, list creation and a system color.
 * Each method forwards to one library member with no checks of its own. The classes keep only
 * static readonly fields that nothing assigns. FunctionAttribute, FunctionInfo and FunctionManager
 * declare nothing beyond that field.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Function {
        protected internal static readonly Function dataInitialized;
        internal static string BatchBuildPackage(Control control) => control.Name;
    }

    internal sealed class FunctionAttribute {
        internal static readonly FunctionAttribute dataInitialized;
    }

    internal sealed class FunctionConverter {
        protected internal static readonly FunctionConverter dataInitialized;
        internal static IEnumerator BatchBuildPackage(ListBox.ObjectCollection items) => items.GetEnumerator();
    }

    internal sealed class FunctionEventArgs {
        protected internal static readonly FunctionEventArgs dataInitialized;
        /// <summary>
        /// Clone makes a deep copy that has no parent; it still belongs to the same document and
        /// must be appended to appear in the tree.
        /// </summary>
        internal static XmlNode BatchBuildPackage(XmlNode node) => node.Clone();
    }

    internal sealed class FunctionHelper {
        protected internal static readonly FunctionHelper dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, string name) => item.Name = name;
    }

    internal sealed class FunctionInfo {
        protected internal static readonly FunctionInfo dataInitialized;
    }

    internal sealed class FunctionLayout {
        internal static readonly FunctionLayout dataInitialized;
        /// <summary>
        /// append false truncates an existing file and append true writes after its current
        /// content; a missing file is created either way.
        /// </summary>
        internal static System.IO.StreamWriter BatchBuildPackage(string path, bool append, System.Text.Encoding encoding) => new System.IO.StreamWriter(path, append, encoding);
    }

    internal sealed class FunctionList {
        internal static readonly FunctionList dataInitialized;
        /// <summary>
        /// bool.Parse ignores case and surrounding whitespace, so " TRUE " gives true, while "1" or
        /// "yes" throws FormatException.
        /// </summary>
        internal static bool BatchBuildPackage(string value) => bool.Parse(value);
    }

    internal sealed class FunctionLoader {
        protected internal static readonly FunctionLoader dataInitialized;
        internal static DataGridViewRowCollection BatchBuildPackage(DataGridView grid) => grid.Rows;
    }

    internal sealed class FunctionManager {
        protected internal static readonly FunctionManager dataInitialized;
    }

    internal sealed class FunctionOptions {
        protected internal static readonly FunctionOptions dataInitialized;
        internal static int BatchBuildPackage<T>(List<T> list) => list.Count;
    }

    internal sealed class FunctionScope {
        protected internal static readonly FunctionScope dataInitialized;
        /// <summary>
        /// MouseMove fires on each pointer movement over the control, so the handler runs
        /// repeatedly while the pointer moves.
        /// </summary>
        internal static void BatchBuildPackage(Control control, MouseEventHandler handler) => control.MouseMove += handler;
    }

    internal sealed class FunctionService {
        internal static readonly FunctionService dataInitialized;
        internal static List<LineLoader> BatchBuildPackage() => new List<LineLoader>();
    }

    internal sealed class FunctionType {
        internal static readonly FunctionType dataInitialized;
        /// <summary>
        /// SystemColors.Control follows the user's current theme, so the color can differ between
        /// machines.
        /// </summary>
        internal static Color BatchBuildPackage() => SystemColors.Control;
    }
}
