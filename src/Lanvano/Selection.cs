using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class SelectionAttribute {
        internal static readonly SelectionAttribute dataInitialized;
        internal static bool BatchBuildPackage(string path) => File.Exists(path);
    }

    internal sealed class SelectionList {
        internal static readonly SelectionList dataInitialized;
        internal static void BatchBuildPackage(HttpWebRequest request, string method) { request.Method = method; }
    }

    internal sealed class SelectionProvider {
        internal static readonly SelectionProvider dataInitialized;
        internal static void BatchBuildPackage(CheckBox box, CheckState state) { box.CheckState = state; }
    }

    internal sealed class SelectionQueue {
        internal static readonly SelectionQueue dataInitialized;
        internal static netDxf.Entities.Polyline BatchBuildPackage(IEnumerator<netDxf.Entities.Polyline> enumerator) => enumerator.Current;
    }

    internal sealed class SelectionSettings {
        internal static readonly SelectionSettings dataInitialized;
        internal static string BatchBuildPackage(netDxf.Entities.MText text) => text.Value;
    }

    internal sealed class SelectionSite {
        internal static readonly SelectionSite dataInitialized;
        internal static void BatchBuildPackage(XmlNode node) { node.RemoveAll(); }
    }

    internal sealed class SelectionStack {
        internal static readonly SelectionStack dataInitialized;
        internal static List<double> BatchBuildPackage(List<double> list, System.Predicate<double> match) => list.FindAll(match);
    }
}
