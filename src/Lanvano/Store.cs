using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class StoreCollection {
        internal static readonly StoreCollection dataInitialized;
        internal static XmlNode BatchBuildPackage(XmlNode node, string xpath, XmlNamespaceManager namespaces) => node.SelectSingleNode(xpath, namespaces);
    }

    internal sealed class StoreInvoker {
        internal static readonly StoreInvoker dataInitialized;
        internal static void BatchBuildPackage(object obj) { Monitor.Enter(obj); }
    }

    internal sealed class StoreLayout {
        internal static readonly StoreLayout dataInitialized;
        internal static DayOfWeek BatchBuildPackage(ref DateTime date) => date.DayOfWeek;
    }

    internal sealed class StoreManager {
        internal static readonly StoreManager dataInitialized;
        internal static System.Text.Encoding BatchBuildPackage() => System.Text.Encoding.Unicode;
    }

    internal sealed class StoreProvider {
        internal static readonly StoreProvider dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Magenta;
    }

    internal sealed class StoreQueue {
        internal static readonly StoreQueue dataInitialized;
        internal static string BatchBuildPackage(string s, int totalWidth, char paddingChar) => s.PadLeft(totalWidth, paddingChar);
    }

    internal sealed class StoreSet {
        internal static readonly StoreSet dataInitialized;
        internal static long BatchBuildPackage(Stream stream) => stream.Position;
    }

    internal sealed class StoreSite {
        internal static readonly StoreSite dataInitialized;
        internal static void BatchBuildPackage(Control control, ContextMenuStrip menu) { control.ContextMenuStrip = menu; }
    }

    internal sealed class StoreStack {
        internal static readonly StoreStack dataInitialized;
        internal static void BatchBuildPackage(BackgroundWorker worker) { worker.RunWorkerAsync(); }
    }

    internal sealed class StoreStream {
        internal static readonly StoreStream dataInitialized;
        internal static void BatchBuildPackage(System.Timers.Timer timer) { timer.Start(); }
    }

    internal sealed class StoreTable {
        internal static readonly StoreTable dataInitialized;
        internal static void BatchBuildPackage(List<string> list, string item) { list.Add(item); }
    }
}
