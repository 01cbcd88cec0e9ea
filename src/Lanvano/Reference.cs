namespace a {
    internal sealed class Reference {
        internal static readonly Reference dataInitialized;
        internal static System.Windows.Forms.DataGridView BatchBuildPackage(System.Windows.Forms.DataGridViewRow row) => row.DataGridView;
    }

    internal sealed class ReferenceCollection {
        internal static readonly ReferenceCollection dataInitialized;
        internal static System.Windows.Forms.DataGridViewRow BatchBuildPackage(System.Windows.Forms.DataGridView grid) => grid.CurrentRow;
    }

    internal sealed class ReferenceConverter {
        internal static readonly ReferenceConverter dataInitialized;
        internal static long BatchBuildPackage(object value) => (long)value;
    }

    internal sealed class ReferenceDesigner {
        internal static readonly ReferenceDesigner dataInitialized;
        internal static void BatchBuildPackage(System.Xml.XmlNamespaceManager manager, string prefix, string uri) { manager.AddNamespace(prefix, uri); }
    }

    internal sealed class ReferenceEventArgs {
        internal static readonly ReferenceEventArgs dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.MText text, netDxf.Vector3 value) { text.Position = value; }
    }

    internal sealed class ReferenceHelper {
        internal static readonly ReferenceHelper dataInitialized;
        internal static System.IO.MemoryStream BatchBuildPackage(int capacity) => new System.IO.MemoryStream(capacity);
    }

    internal sealed class ReferenceInvoker {
        internal static readonly ReferenceInvoker dataInitialized;
        internal static System.ComponentModel.BackgroundWorker BatchBuildPackage() => new System.ComponentModel.BackgroundWorker();
    }

    internal sealed class ReferenceManager {
        internal static readonly ReferenceManager dataInitialized;
        internal static System.Collections.IEnumerator BatchBuildPackage(System.Xml.XmlNodeList list) => list.GetEnumerator();
    }

    internal sealed class ReferenceProvider {
        internal static readonly ReferenceProvider dataInitialized;
        internal static byte[] BatchBuildPackage(System.IO.MemoryStream stream) => stream.ToArray();
    }

    internal sealed class ReferenceResolver {
        internal static readonly ReferenceResolver dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.FileDialog dialog, string value) { dialog.InitialDirectory = value; }
    }

    internal sealed class ReferenceSet {
        internal static readonly ReferenceSet dataInitialized;
        internal static void BatchBuildPackage(System.Security.Cryptography.SymmetricAlgorithm algorithm, byte[] value) { algorithm.Key = value; }
    }

    internal sealed class ReferenceTable {
        internal static readonly ReferenceTable dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewRowCollection rows, System.Windows.Forms.DataGridViewRow row) { rows.Remove(row); }
    }

    internal sealed class ReferenceToken {
        internal static readonly ReferenceToken dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ToolTip toolTip, int value) { toolTip.ReshowDelay = value; }
    }
}
