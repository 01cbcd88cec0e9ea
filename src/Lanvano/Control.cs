namespace a {
    internal sealed class ControlAttribute {
        internal static readonly ControlAttribute dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.Point p, netDxf.Vector3 v) => p.Position = v;
    }

    internal sealed class ControlContext {
        internal static readonly ControlContext dataInitialized;
        internal static string BatchBuildPackage(System.Web.Script.Serialization.JavaScriptSerializer s, object o) => s.Serialize(o);
    }

    internal sealed class ControlConverter {
        internal static readonly ControlConverter dataInitialized;
        internal static bool BatchBuildPackage(System.Collections.IEnumerator e) => e.MoveNext();
    }

    internal sealed class ControlEditor {
        internal static readonly ControlEditor dataInitialized;
        internal static System.Windows.Forms.TabPage BatchBuildPackage() => new System.Windows.Forms.TabPage();
    }

    internal sealed class ControlEventArgs {
        internal static readonly ControlEventArgs dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, bool v) => c.ResumeLayout(v);
        internal static void FindAssistant(System.Windows.Forms.Control c, bool v) => c.ResumeLayout(v);
    }

    internal sealed class ControlFactory {
        internal static readonly ControlFactory dataInitialized;
        internal static System.Windows.Forms.DialogResult BatchBuildPackage(string text, string caption) => System.Windows.Forms.MessageBox.Show(text, caption);
    }

    internal sealed class ControlHelper {
        internal static readonly ControlHelper dataInitialized;
        internal static int BatchBuildPackage(System.Collections.Generic.List<DatabaseLayout> l) => l.Count;
    }

    internal sealed class ControlLayout {
        internal static readonly ControlLayout dataInitialized;
        internal static System.Collections.Generic.List<string> BatchBuildPackage() => new System.Collections.Generic.List<string>();
    }

    internal sealed class ControlList {
        internal static readonly ControlList dataInitialized;
        // .NET raises CellValueChanged only when the value differs; mono raises it on every write.
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewCell c, object v) { if (!Equals(c.Value, v)) c.Value = v; }
    }

    internal sealed class ControlLoader {
        internal static readonly ControlLoader dataInitialized;
        internal static float BatchBuildPackage(System.Drawing.Font f) => f.Size;
    }

    internal sealed class ControlService {
        internal static readonly ControlService dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form f, System.Windows.Forms.FormClosingEventHandler h) => f.FormClosing += h;
    }

    internal sealed class ControlSet {
        internal static readonly ControlSet dataInitialized;
        internal static string[] BatchBuildPackage(System.Windows.Forms.OpenFileDialog d) => d.FileNames;
    }

    internal sealed class ControlSettings {
        internal static readonly ControlSettings dataInitialized;
        internal static void BatchBuildPackage(System.ComponentModel.BackgroundWorker w) => w.CancelAsync();
    }
}
