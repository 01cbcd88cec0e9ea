using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class SolutionAttribute {
        internal static readonly SolutionAttribute dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, ToolStripItemAlignment alignment) { item.Alignment = alignment; }
    }

    internal sealed class SolutionCollection {
        internal static readonly SolutionCollection dataInitialized;
        internal static int BatchBuildPackage(object value) => System.Convert.ToInt32(value);
    }

    internal sealed class SolutionDesigner {
        internal static readonly SolutionDesigner dataInitialized;
        internal static void BatchBuildPackage(List<string> list, int index) { list.RemoveAt(index); }
    }

    internal sealed class SolutionDictionary {
        internal static readonly SolutionDictionary dataInitialized;
        internal static void BatchBuildPackage(XmlDocument document, string path) { document.Save(path); }
    }

    internal sealed class SolutionEventArgs {
        internal static readonly SolutionEventArgs dataInitialized;
        internal static XmlAttribute BatchBuildPackage(XmlAttributeCollection attributes, XmlAttribute attribute) => attributes.Append(attribute);
    }

    internal sealed class SolutionFactory {
        internal static readonly SolutionFactory dataInitialized;
        internal static void BatchBuildPackage(WebClient client, IWebProxy proxy) { client.Proxy = proxy; }
    }

    internal sealed class SolutionInfo {
        internal static readonly SolutionInfo dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, FormBorderStyle style) { form.FormBorderStyle = style; }
    }

    internal sealed class SolutionInvoker {
        internal static readonly SolutionInvoker dataInitialized;
        internal static void BatchBuildPackage(Control control, KeyEventHandler handler) { control.KeyUp += handler; }
    }

    internal sealed class SolutionLoader {
        internal static readonly SolutionLoader dataInitialized;
        internal static void BatchBuildPackage(List<ImageInfo> list, ImageInfo item) { list.Add(item); }
    }

    internal sealed class SolutionOptions {
        internal static readonly SolutionOptions dataInitialized;
        internal static string BatchBuildPackage(string path) => Path.GetFileNameWithoutExtension(path);
    }

    internal sealed class SolutionScope {
        internal static readonly SolutionScope dataInitialized;
        internal static double BatchBuildPackage(double value) => System.Math.Ceiling(value);
    }

    internal sealed class SolutionSet {
        internal static readonly SolutionSet dataInitialized;
        internal static System.Reflection.Assembly BatchBuildPackage(System.Type type) => type.Assembly;
    }

    internal sealed class SolutionSettings {
        internal static readonly SolutionSettings dataInitialized;
        internal static object BatchBuildPackage(ProgressChangedEventArgs e) => e.UserState;
    }

    internal sealed class SolutionSite {
        internal static readonly SolutionSite dataInitialized;
        internal static XmlNode BatchBuildPackage(XmlNode parent, XmlNode newChild, XmlNode refChild) => parent.InsertBefore(newChild, refChild);
    }

    internal sealed class SolutionTable {
        internal static readonly SolutionTable dataInitialized;
        internal static object BatchBuildPackage(IEnumerator enumerator) => enumerator.Current;
    }
}
