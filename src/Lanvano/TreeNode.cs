using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class TreeNode {
        internal static readonly TreeNode dataInitialized;
        internal static int BatchBuildPackage(ListBox.SelectedObjectCollection items) => items.Count;
    }

    internal sealed class TreeNodeAttribute {
        internal static readonly TreeNodeAttribute dataInitialized;
        internal static List<BuilderStream> BatchBuildPackage() => new List<BuilderStream>();
    }

    internal sealed class TreeNodeCollection {
        internal static readonly TreeNodeCollection dataInitialized;
        internal static int BatchBuildPackage(string s, char value) => s.IndexOf(value);
    }

    internal sealed class TreeNodeConverter {
        internal static readonly TreeNodeConverter dataInitialized;
        internal static SaveFileDialog BatchBuildPackage() => new SaveFileDialog();
    }

    internal sealed class TreeNodeDictionary {
        internal static readonly TreeNodeDictionary dataInitialized;
        internal static object BatchBuildPackage(ArrayList list, int index) => list[index];
    }

    internal sealed class TreeNodeEditor {
        internal static readonly TreeNodeEditor dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown box, EventHandler handler) { box.ValueChanged += handler; }
    }

    internal sealed class TreeNodeFactory {
        internal static readonly TreeNodeFactory dataInitialized;
        internal static void BatchBuildPackage(TabControl tabs, EventHandler handler) { tabs.SelectedIndexChanged += handler; }
    }

    internal sealed class TreeNodeLayout {
        internal static readonly TreeNodeLayout dataInitialized;
        internal static MenuStrip BatchBuildPackage() => new MenuStrip();
    }

    internal sealed class TreeNodeManager {
        internal static readonly TreeNodeManager dataInitialized;
        internal static string BatchBuildPackage(string path) => Path.GetDirectoryName(path);
    }

    internal sealed class TreeNodeResolver {
        internal static readonly TreeNodeResolver dataInitialized;
        internal static string BatchBuildPackage(WebClient client, Uri address) => client.DownloadString(address);
    }

    internal sealed class TreeNodeService {
        internal static readonly TreeNodeService dataInitialized;
        internal static ListBox.ObjectCollection BatchBuildPackage(ListBox box) => box.Items;
    }

    internal sealed class TreeNodeSite {
        internal static readonly TreeNodeSite dataInitialized;
        internal static ProgressBar BatchBuildPackage() => new ProgressBar();
    }

    internal sealed class TreeNodeStream {
        internal static readonly TreeNodeStream dataInitialized;
        internal static Assembly BatchBuildPackage() => Assembly.GetExecutingAssembly();
    }

    internal sealed class TreeNodeToken {
        internal static readonly TreeNodeToken dataInitialized;
        internal static XmlAttribute BatchBuildPackage(XmlDocument document, string name) => document.CreateAttribute(name);
    }
}
