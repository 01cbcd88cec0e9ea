namespace a {
    internal sealed class ResourceCollection {
        internal static readonly ResourceCollection dataInitialized;
        internal static System.Xml.XmlNode BatchBuildPackage(System.Xml.XmlNode parent, System.Xml.XmlNode child) => parent.RemoveChild(child);
    }

    internal sealed class ResourceDesigner {
        internal static readonly ResourceDesigner dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form) { form.Close(); }
    }

    internal sealed class ResourceLayout {
        internal static readonly ResourceLayout dataInitialized;
        internal static System.Drawing.Font BatchBuildPackage(string familyName, float emSize, System.Drawing.FontStyle style) => new System.Drawing.Font(familyName, emSize, style);
    }

    internal sealed class ResourceOptions {
        internal static readonly ResourceOptions dataInitialized;
        internal static string BatchBuildPackage() => System_Coord.Properties.Resources.kmlSample;
    }

    internal sealed class ResourceQueue {
        internal static readonly ResourceQueue dataInitialized;
        internal static int BatchBuildPackage(System.Windows.Forms.ComboBox.ObjectCollection items, object value) => items.Add(value);
    }

    internal sealed class ResourceSerializer {
        internal static readonly ResourceSerializer dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.Blue;
    }

    internal sealed class ResourceSet {
        internal static readonly ResourceSet dataInitialized;
        internal static System.Threading.Thread BatchBuildPackage(System.Threading.ThreadStart start) => new System.Threading.Thread(start);
    }

    internal sealed class ResourceSettings {
        internal static readonly ResourceSettings dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ContainerControl control, System.Drawing.SizeF value) { control.AutoScaleDimensions = value; }
    }

    internal sealed class ResourceSite {
        internal static readonly ResourceSite dataInitialized;
        internal static System.Drawing.Image BatchBuildPackage() => System_Coord.Properties.Resources.Безымянный1;
    }

    internal sealed class ResourceStack {
        internal static readonly ResourceStack dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.Yellow;
    }

    internal sealed class ResourceType {
        internal static readonly ResourceType dataInitialized;
        internal static netDxf.Entities.MLineVertex BatchBuildPackage(System.Collections.Generic.List<netDxf.Entities.MLineVertex> list, int index) => list[index];
    }
}
