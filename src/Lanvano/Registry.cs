namespace a {
    internal sealed class Registry {
        internal static readonly Registry dataInitialized;
        internal static object BatchBuildPackage(System.Windows.Forms.DataGridViewSortCompareEventArgs e) => e.CellValue1;
    }

    internal sealed class RegistryConverter {
        internal static readonly RegistryConverter dataInitialized;
        internal static bool BatchBuildPackage(ref System.Collections.Generic.List<FunctionToken>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class RegistryDesigner {
        internal static readonly RegistryDesigner dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) { grid.ColumnHeadersHeightSizeMode = value; }
    }

    internal sealed class RegistryDictionary {
        internal static readonly RegistryDictionary dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.LwPolylineVertex> list, int index, netDxf.Entities.LwPolylineVertex value) { list[index] = value; }
    }

    internal sealed class RegistryHelper {
        internal static readonly RegistryHelper dataInitialized;
        internal static System.Xml.XmlNode BatchBuildPackage(System.Xml.XmlNode node) => node.ParentNode;
    }

    internal sealed class RegistryList {
        internal static readonly RegistryList dataInitialized;
        internal static string BatchBuildPackage() => System_Coord.Properties.Resources.gpxSample;
    }

    internal sealed class RegistryLoader {
        internal static readonly RegistryLoader dataInitialized;
        internal static System.Threading.Mutex BatchBuildPackage(bool initiallyOwned, string name, ref bool createdNew) => new System.Threading.Mutex(initiallyOwned, name, out createdNew);
    }

    internal sealed class RegistryManager {
        internal static readonly RegistryManager dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<string> list) { list.Clear(); }
    }

    internal sealed class RegistryProvider {
        internal static readonly RegistryProvider dataInitialized;
        internal static BuilderStream BatchBuildPackage(System.Collections.Generic.List<BuilderStream> list, int index) => list[index];
    }

    internal sealed class RegistryQueue {
        internal static readonly RegistryQueue dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<BookmarkScope.AddinFactory> list, int index) { list.RemoveAt(index); }
    }

    internal sealed class RegistryService {
        internal static readonly RegistryService dataInitialized;
        internal static void BatchBuildPackage(netDxf.Tables.View view, double value) { view.Width = value; }
    }

    internal sealed class RegistrySet {
        internal static readonly RegistrySet dataInitialized;
        internal static System.Xml.XmlNodeList BatchBuildPackage(System.Xml.XmlNode node) => node.ChildNodes;
    }

    internal sealed class RegistrySettings {
        internal static readonly RegistrySettings dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TabControl.TabPageCollection pages, int index, System.Windows.Forms.TabPage page) { pages.Insert(index, page); }
    }

    internal sealed class RegistryTable {
        internal static readonly RegistryTable dataInitialized;
        internal static int BatchBuildPackage(ref System.DateTime date) => date.Month;
    }

    internal sealed class RegistryToken {
        internal static readonly RegistryToken dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.PolylineVertex> list) => list.Count;
    }

    internal sealed class RegistryType {
        internal static readonly RegistryType dataInitialized;
        internal static string BatchBuildPackage(string value) => value.ToUpper();
    }
}
