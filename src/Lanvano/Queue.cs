namespace a {
    internal sealed class QueueContext {
        internal static readonly QueueContext dataInitialized;
        internal static System.Collections.IEnumerator BatchBuildPackage(System.Windows.Forms.Control.ControlCollection controls) => controls.GetEnumerator();
    }

    internal sealed class QueueEditor {
        internal static readonly QueueEditor dataInitialized;
        internal static string BatchBuildPackage(object value) => value.ToString();
    }

    internal sealed class QueueInvoker {
        internal static readonly QueueInvoker dataInitialized;
        internal static void BatchBuildPackage(System.Xml.XmlNode node, string value) { node.Value = value; }
    }

    internal sealed class QueueLayout {
        internal static readonly QueueLayout dataInitialized;
        internal static netDxf.Collections.Layers BatchBuildPackage(netDxf.DxfDocument document) => document.Layers;
    }

    internal sealed class QueueProvider {
        internal static readonly QueueProvider dataInitialized;
        internal static netDxf.Tables.Layer BatchBuildPackage(string name) => new netDxf.Tables.Layer(name);
    }

    internal sealed class QueueQueue {
        internal static readonly QueueQueue dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<BuilderStream> list) => list.Count;
    }

    internal sealed class QueueSettings {
        internal static readonly QueueSettings dataInitialized;
        internal static System.Collections.Generic.List<FunctionToken>.Enumerator BatchBuildPackage(System.Collections.Generic.List<FunctionToken> list) => list.GetEnumerator();
    }

    internal sealed class QueueSite {
        internal static readonly QueueSite dataInitialized;
        internal static System.Net.WebExceptionStatus BatchBuildPackage(System.Net.WebException exception) => exception.Status;
    }

    internal sealed class QueueStack {
        internal static readonly QueueStack dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control control, System.Drawing.Font value) { control.Font = value; }
    }

    internal sealed class QueueType {
        internal static readonly QueueType dataInitialized;
        internal static System.Net.NetworkInformation.Ping BatchBuildPackage() => new System.Net.NetworkInformation.Ping();
    }
}
