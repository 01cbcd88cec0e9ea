using System.Collections.Generic;
using System.Net;
using System.Net.Cache;
using System.Windows.Forms;

namespace a {
    internal sealed class TextFile {
        internal static readonly TextFile dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.Text text, netDxf.Vector3 position) { text.Position = position; }
    }

    internal sealed class TextFileCollection {
        internal static readonly TextFileCollection dataInitialized;
        internal static void BatchBuildPackage(TextBoxBase box, bool value) { box.ReadOnly = value; }
    }

    internal sealed class TextFileDesigner {
        internal static readonly TextFileDesigner dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.Red;
    }

    internal sealed class TextFileInvoker {
        internal static readonly TextFileInvoker dataInitialized;
        internal static System.Drawing.Point BatchBuildPackage() => Cursor.Position;
    }

    internal sealed class TextFileLayout {
        internal static readonly TextFileLayout dataInitialized;
        internal static void BatchBuildPackage(List<double> list, double item) { list.Add(item); }
    }

    internal sealed class TextFileList {
        internal static readonly TextFileList dataInitialized;
        internal static DataGridViewTextBoxColumn BatchBuildPackage() => new DataGridViewTextBoxColumn();
    }

    internal sealed class TextFileLoader {
        internal static readonly TextFileLoader dataInitialized;
        internal static void BatchBuildPackage(WebRequest request, RequestCachePolicy policy) { request.CachePolicy = policy; }
    }

    internal sealed class TextFileManager {
        internal static readonly TextFileManager dataInitialized;
        internal static decimal BatchBuildPackage(NumericUpDown box) => box.Value;
    }

    internal sealed class TextFileSite {
        internal static readonly TextFileSite dataInitialized;
        internal static bool BatchBuildPackage(ref List<netDxf.Entities.LwPolylineVertex>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class TextFileStack {
        internal static readonly TextFileStack dataInitialized;
        internal static void BatchBuildPackage(ComboBox box, ComboBoxStyle style) { box.DropDownStyle = style; }
    }

    internal sealed class TextFileTable {
        internal static readonly TextFileTable dataInitialized;
        internal static double BatchBuildPackage(ref netDxf.Vector2 vector) => vector.Y;
    }

    internal sealed class TextFileToken {
        internal static readonly TextFileToken dataInitialized;
        internal static System.Resources.ResourceManager BatchBuildPackage(string baseName, System.Reflection.Assembly assembly) => new System.Resources.ResourceManager(baseName, assembly);
    }

    internal sealed class TextFileType {
        internal static readonly TextFileType dataInitialized;
        internal static string BatchBuildPackage(Dictionary<string, string> dictionary, string key) => dictionary[key];
    }
}
