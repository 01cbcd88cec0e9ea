using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Cache;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class AssistantAttribute {
        internal static readonly AssistantAttribute dataInitialized;
        internal static DateTime BatchBuildPackage(ref DateTime date) => date.ToLocalTime();
    }

    internal sealed class AssistantContext {
        internal static readonly AssistantContext dataInitialized;
        internal static int BatchBuildPackage(List<XmlNode> list) => list.Count;
    }

    internal sealed class AssistantLoader {
        internal static readonly AssistantLoader dataInitialized;
        internal static XmlAttribute BatchBuildPackage(XmlAttributeCollection attributes, string name) => attributes[name];
    }

    internal sealed class AssistantResolver {
        internal static readonly AssistantResolver dataInitialized;
        internal static void BatchBuildPackage(BackgroundWorker worker, DoWorkEventHandler handler) { worker.DoWork += handler; }
    }

    internal sealed class AssistantScope {
        internal static readonly AssistantScope dataInitialized;
        internal static Button BatchBuildPackage() => new Button();
    }

    internal sealed class AssistantSettings {
        internal static readonly AssistantSettings dataInitialized;
        internal static string BatchBuildPackage(ref KeyValuePair<string, string> pair) => pair.Key;
    }

    internal sealed class AssistantSite {
        internal static readonly AssistantSite dataInitialized;
        internal static IEnumerable<netDxf.Entities.Line> BatchBuildPackage(netDxf.DxfDocument document) => document.Lines;
    }

    internal sealed class AssistantStream {
        internal static readonly AssistantStream dataInitialized;
        internal static RequestCachePolicy BatchBuildPackage(RequestCacheLevel level) => new RequestCachePolicy(level);
    }

    internal sealed class AssistantToken {
        internal static readonly AssistantToken dataInitialized;
        internal static string BatchBuildPackage(byte[] bytes) => Convert.ToBase64String(bytes);
    }

    internal sealed class AssistantType {
        internal static readonly AssistantType dataInitialized;
        internal static netDxf.Entities.PolylineVertex BatchBuildPackage(List<netDxf.Entities.PolylineVertex> list, int index) => list[index];
    }
}
