/*
 * Wraps string replacement, resource streams, checkbox column creation, list element replacement,
 * binary writers, list box removal, grid column sort and resize modes, tab pages, DXF line
 * enumeration, file names, combo box items, XML markup and attributes, dialog multiselect, and
 * dictionary creation and lookup. The methods do not call one another and share no state. Every
 * static dataInitialized field stays null because nothing here assigns it. MenuDictionary and
 * MenuItemEventArgs carry nothing else.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class MenuAttribute {
        protected internal static readonly MenuAttribute dataInitialized;
        /// <summary>
        /// Replace substitutes every occurrence, so "a-b-c" with "-" replaced by "+" gives "a+b+c";
        /// a null or empty oldValue throws.
        /// </summary>
        internal static string BatchBuildPackage(string input, string oldValue, string newValue) => input.Replace(oldValue, newValue);
    }

    internal sealed class MenuCollection {
        protected internal static readonly MenuCollection dataInitialized;
        /// <summary>
        /// GetManifestResourceStream returns null when no resource has this exact, case-sensitive
        /// name, so the result needs a null check.
        /// </summary>
        internal static System.IO.Stream BatchBuildPackage(System.Reflection.Assembly assembly, string name) => assembly.GetManifestResourceStream(name);
    }

    internal sealed class MenuDictionary {
        protected internal static readonly MenuDictionary dataInitialized;
    }

    internal sealed class MenuEditor {
        internal static readonly MenuEditor dataInitialized;
        internal static DataGridViewCheckBoxColumn BatchBuildPackage() => new DataGridViewCheckBoxColumn();
    }

    internal sealed class MenuFactory {
        protected internal static readonly MenuFactory dataInitialized;
        /// <summary>
        /// Overwrites the element at index and throws ArgumentOutOfRangeException for an index
        /// outside 0 to Count - 1.
        /// </summary>
        internal static void BatchBuildPackage(List<string> list, int index, string value) => list[index] = value;
    }

    internal sealed class MenuInvoker {
        internal static readonly MenuInvoker dataInitialized;
        /// <summary>
        /// The writer encodes strings as UTF-8, and disposing it also closes the stream passed in.
        /// </summary>
        internal static System.IO.BinaryWriter BatchBuildPackage(System.IO.Stream stream) => new System.IO.BinaryWriter(stream);
    }

    internal sealed class MenuItemDesigner {
        protected internal static readonly MenuItemDesigner dataInitialized;
        /// <summary>
        /// Removes the first item equal to item; when none matches, the collection is left as it
        /// is.
        /// </summary>
        internal static void BatchBuildPackage(ListBox.ObjectCollection items, object item) => items.Remove(item);
    }

    internal sealed class MenuItemEventArgs {
        protected internal static readonly MenuItemEventArgs dataInitialized;
    }

    internal sealed class MenuItemFactory {
        protected internal static readonly MenuItemFactory dataInitialized;
        /// <summary>
        /// Automatic sorts when the header is clicked, Programmatic leaves sorting to code, and
        /// NotSortable disables it.
        /// </summary>
        internal static void BatchBuildPackage(DataGridViewColumn column, DataGridViewColumnSortMode mode) => column.SortMode = mode;
    }

    internal sealed class MenuItemList {
        protected internal static readonly MenuItemList dataInitialized;
        internal static TabControl.TabPageCollection BatchBuildPackage(TabControl tabControl) => tabControl.TabPages;
    }

    internal sealed class MenuItemLoader {
        protected internal static readonly MenuItemLoader dataInitialized;
        internal static netDxf.Entities.Line BatchBuildPackage(IEnumerator<netDxf.Entities.Line> enumerator) => enumerator.Current;
    }

    internal sealed class MenuItemOptions {
        internal static readonly MenuItemOptions dataInitialized;
        /// <summary>
        /// GetFileName keeps only the part after the last directory separator, so a path ending in
        /// drawings\plan.dxf gives plan.dxf.
        /// </summary>
        internal static string BatchBuildPackage(string path) => System.IO.Path.GetFileName(path);
    }

    internal sealed class MenuItemSerializer {
        protected internal static readonly MenuItemSerializer dataInitialized;
        internal static ComboBox.ObjectCollection BatchBuildPackage(ComboBox comboBox) => comboBox.Items;
    }

    internal sealed class MenuItemService {
        protected internal static readonly MenuItemService dataInitialized;
        /// <summary>
        /// OuterXml includes the node's own tags and attributes, while FileSerializer's InnerText
        /// returns only its text.
        /// </summary>
        internal static string BatchBuildPackage(XmlNode node) => node.OuterXml;
    }

    internal sealed class MenuItemSettings {
        protected internal static readonly MenuItemSettings dataInitialized;
        /// <summary>
        /// With Multiselect true the chosen files come back through FileNames, and FileName holds
        /// only the first.
        /// </summary>
        internal static void BatchBuildPackage(OpenFileDialog dialog, bool value) => dialog.Multiselect = value;
    }

    internal sealed class MenuItemStream {
        protected internal static readonly MenuItemStream dataInitialized;
        /// <summary>
        /// Attributes is null for nodes that cannot carry attributes, such as text nodes.
        /// </summary>
        internal static XmlAttributeCollection BatchBuildPackage(XmlNode node) => node.Attributes;
    }

    internal sealed class MenuItemType {
        protected internal static readonly MenuItemType dataInitialized;
        /// <summary>
        /// True lets the user drag this column's width, False locks it, and NotSet defers to the
        /// grid's setting.
        /// </summary>
        internal static void BatchBuildPackage(DataGridViewColumn column, DataGridViewTriState value) => column.Resizable = value;
    }

    internal sealed class MenuLayout {
        protected internal static readonly MenuLayout dataInitialized;
        internal static void BatchBuildPackage(TabControl.TabPageCollection pages, TabPage page) => pages.Remove(page);
    }

    internal sealed class MenuSerializer {
        internal static readonly MenuSerializer dataInitialized;
        internal static Dictionary<string, string> BatchBuildPackage() => new Dictionary<string, string>();
    }

    internal sealed class MenuSet {
        protected internal static readonly MenuSet dataInitialized;
        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing key, so Memory's ContainsKey
        /// wrapper can be used first.
        /// </summary>
        internal static object BatchBuildPackage(Dictionary<string, object> dictionary, string key) => dictionary[key];
    }
}
