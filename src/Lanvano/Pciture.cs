namespace a {
    internal sealed class Pciture {
        internal static readonly Pciture dataInitialized;
        internal static System.Drawing.Icon BatchBuildPackage() => System_Coord.Properties.Resources.icon1;
    }

    internal sealed class PcitureAttribute {
        internal static readonly PcitureAttribute dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<DatabaseLayout> list, DatabaseLayout item) { list.Add(item); }
    }

    internal sealed class PcitureConverter {
        internal static readonly PcitureConverter dataInitialized;
        internal static System.Windows.Forms.Panel BatchBuildPackage() => new System.Windows.Forms.Panel();
    }

    internal sealed class PcitureDictionary {
        internal static readonly PcitureDictionary dataInitialized;
        internal static System.Collections.Generic.Dictionary<string, object[]>.ValueCollection BatchBuildPackage(System.Collections.Generic.Dictionary<string, object[]> dictionary) => dictionary.Values;
    }

    internal sealed class PcitureInvoker {
        internal static readonly PcitureInvoker dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.FileDialog dialog, bool value) { dialog.SupportMultiDottedExtensions = value; }
    }

    internal sealed class PcitureLayout {
        internal static readonly PcitureLayout dataInitialized;
        internal static bool BatchBuildPackage(System.Collections.Generic.List<string> list, string item) => list.Contains(item);
    }

    internal sealed class PcitureOptions {
        internal static readonly PcitureOptions dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.Line line) => line.EndPoint;
    }

    internal sealed class PcitureResolver {
        internal static readonly PcitureResolver dataInitialized;
        internal static System.Windows.Forms.DialogResult BatchBuildPackage(string text) => System.Windows.Forms.MessageBox.Show(text);
    }

    internal sealed class PcitureSettings {
        internal static readonly PcitureSettings dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.MaskedTextBox box, string value) { box.Mask = value; }
    }

    internal sealed class PcitureSite {
        internal static readonly PcitureSite dataInitialized;
        internal static void BatchBuildPackage(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.ProgressChangedEventHandler handler) { worker.ProgressChanged += handler; }
    }

    internal sealed class PcitureStream {
        internal static readonly PcitureStream dataInitialized;
        internal static netDxf.Entities.LwPolyline BatchBuildPackage() => new netDxf.Entities.LwPolyline();
    }
}
