using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class ActionAttribute {
        internal static readonly ActionAttribute dataInitialized;
        internal static Control.ControlCollection BatchBuildPackage(Control control) => control.Controls;
        internal static Control.ControlCollection FindAssistant(Control control) => control.Controls;
    }

    internal sealed class ActionDesigner {
        internal static readonly ActionDesigner dataInitialized;
        internal static XmlElement BatchBuildPackage(XmlDocument document, string name) => document.CreateElement(name);
    }

    internal sealed class ActionEditor {
        internal static readonly ActionEditor dataInitialized;
        internal static void BatchBuildPackage(Control control, MouseEventHandler handler) { control.MouseDown += handler; }
    }

    internal sealed class ActionInvoker {
        internal static readonly ActionInvoker dataInitialized;
        internal static IEnumerator<netDxf.Entities.MText> BatchBuildPackage(IEnumerable<netDxf.Entities.MText> items) => items.GetEnumerator();
    }

    internal sealed class ActionLoader {
        internal static readonly ActionLoader dataInitialized;
        internal static void BatchBuildPackage(Label label, BorderStyle value) { label.BorderStyle = value; }
    }

    internal sealed class ActionManager {
        internal static readonly ActionManager dataInitialized;
        internal static bool BatchBuildPackage(ref List<object>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class ActionSerializer {
        internal static readonly ActionSerializer dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, System.Drawing.Icon value) { form.Icon = value; }
    }

    internal sealed class ActionService {
        internal static readonly ActionService dataInitialized;
        internal static string BatchBuildPackage(XmlNode node) => node.Name;
    }

    internal sealed class ActionSet {
        internal static readonly ActionSet dataInitialized;
        internal static Stream BatchBuildPackage(BinaryWriter writer) => writer.BaseStream;
    }

    internal sealed class ActionSettings {
        internal static readonly ActionSettings dataInitialized;
        internal static object BatchBuildPackage(DataGridViewSortCompareEventArgs e) => e.CellValue2;
    }

    internal sealed class ActionSite {
        internal static readonly ActionSite dataInitialized;
        internal static void BatchBuildPackage(bool value) { Application.SetCompatibleTextRenderingDefault(value); }
    }

    internal sealed class ActionStack {
        internal static readonly ActionStack dataInitialized;
        internal static void BatchBuildPackage(string path, bool recursive) { Directory.Delete(path, recursive); }
    }

    internal sealed class ActionStream {
        internal static readonly ActionStream dataInitialized;
        internal static object BatchBuildPackage(ref List<object>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class ActionToken {
        internal static readonly ActionToken dataInitialized;
        internal static bool BatchBuildPackage(Control control) => control.Visible;
        internal static bool FindAssistant(Control control) => control.Visible;
    }

    internal sealed class ActionType {
        internal static readonly ActionType dataInitialized;
        internal static int BatchBuildPackage(ListControl list) => list.SelectedIndex;
    }
}
