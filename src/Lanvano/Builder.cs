using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class BuilderContext {
        internal static readonly BuilderContext dataInitialized;
        internal static double BatchBuildPackage(double angle) => Math.Sin(angle);
    }

    internal sealed class BuilderConverter {
        internal static readonly BuilderConverter dataInitialized;
        internal static bool BatchBuildPackage(ref List<XmlNode>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class BuilderEventArgs {
        internal static readonly BuilderEventArgs dataInitialized;
        internal static string BatchBuildPackage(ref bool value) => value.ToString();
    }

    internal sealed class BuilderInfo {
        internal static readonly BuilderInfo dataInitialized;
        internal static DialogResult BatchBuildPackage(IWin32Window owner, string text) => MessageBox.Show(owner, text);
    }

    internal sealed class BuilderInvoker {
        internal static readonly BuilderInvoker dataInitialized;
        internal static void BatchBuildPackage(Control control, string value) { control.Name = value; }
        internal static void FindAssistant(Control control, string value) { control.Name = value; }
    }

    internal sealed class BuilderLayout {
        internal static readonly BuilderLayout dataInitialized;
        internal static netDxf.Entities.LwPolylineVertex BatchBuildPackage(ref List<netDxf.Entities.LwPolylineVertex>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class BuilderLoader {
        internal static readonly BuilderLoader dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, bool value) { grid.AllowUserToDeleteRows = value; }
    }

    internal sealed class BuilderOptions {
        internal static readonly BuilderOptions dataInitialized;
        internal static ListBox.SelectedObjectCollection BatchBuildPackage(ListBox listBox) => listBox.SelectedItems;
    }

    internal sealed class BuilderScope {
        internal static readonly BuilderScope dataInitialized;
        internal static int BatchBuildPackage(ArrayList list, object value) => list.Add(value);
    }

    internal sealed class BuilderSerializer {
        internal static readonly BuilderSerializer dataInitialized;
        internal static Process BatchBuildPackage(string fileName) => Process.Start(fileName);
    }

    internal sealed class BuilderService {
        internal static readonly BuilderService dataInitialized;
        internal static string BatchBuildPackage(Encoding encoding, byte[] bytes) => encoding.GetString(bytes);
    }

    internal sealed class BuilderSite {
        internal static readonly BuilderSite dataInitialized;
        internal static DialogResult FindAssistant(System.Windows.Forms.Form form) => form.ShowDialog();
    }
}
