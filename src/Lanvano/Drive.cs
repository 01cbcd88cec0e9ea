namespace a {
    /// <summary>
    /// Lanvano.Drive and the other types in this file hold only a null static readonly field, and
    /// being sealed they cannot be extended to add state.
    /// </summary>
    internal sealed class Drive {
        protected internal static readonly Drive dataInitialized;
        internal static System.Xml.XmlAttribute BatchBuildPackage(System.Xml.XmlAttributeCollection c, System.Xml.XmlAttribute a) => c.Remove(a);
    }

    internal sealed class DriveConverter {
        protected internal static readonly DriveConverter dataInitialized;
        internal static System.Windows.Forms.DataGridViewRow BatchBuildPackage(System.Windows.Forms.DataGridViewRowCollection r, int i) => r[i];
    }

    internal sealed class DriveEditor {
        internal static readonly DriveEditor dataInitialized;
    }

    internal sealed class DriveFactory {
        protected internal static readonly DriveFactory dataInitialized;
        internal static System.Net.NetworkInformation.PingReply BatchBuildPackage(System.Net.NetworkInformation.Ping p, string host) => p.Send(host);
    }

    internal sealed class DriveHelper {
        protected internal static readonly DriveHelper dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<System.Xml.XmlNode> l, System.Xml.XmlNode v) => l.Add(v);
    }

    internal sealed class DriveResolver {
        protected internal static readonly DriveResolver dataInitialized;
        internal static System.Windows.Forms.ToolStripItemCollection BatchBuildPackage(System.Windows.Forms.ToolStripMenuItem i) => i.DropDownItems;
    }

    internal sealed class DriveScope {
        protected internal static readonly DriveScope dataInitialized;
    }

    internal sealed class DriveSerializer {
        protected internal static readonly DriveSerializer dataInitialized;
        internal static void BatchBuildPackage(System.Net.HttpWebRequest r, bool v) => r.KeepAlive = v;
    }

    internal sealed class DriveTable {
        protected internal static readonly DriveTable dataInitialized;
        internal static netDxf.Vector2 BatchBuildPackage(netDxf.Entities.MLineVertex v) => v.Position;
    }

    /// <summary>
    /// Inside Lanvano, the name DriveType refers to this class rather than System.IO.DriveType, so
    /// enum members of the library type need full qualification here.
    /// </summary>
    internal sealed class DriveType {
        protected internal static readonly DriveType dataInitialized;
    }

    internal sealed class DriveSite {
        internal static readonly DriveSite dataInitialized;
        internal static string BatchBuildPackage<T>(ref System.Collections.Generic.KeyValuePair<string, T> p) => p.Key;
    }
}
