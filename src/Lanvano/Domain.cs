/*
 * Wraps DXF point enumeration, substring search, layout suspension, dictionary and list
 * enumeration or creation, request timeouts, and reads of a control's font and a check box's
 * state. DomainHelper has two methods that make the same SuspendLayout call and a second static
 * field, filterHeader. Like every static field in the file, filterHeader is never assigned and
 * stays null. DomainEventArgs and DomainLoader declare nothing else.
 */
namespace a {
    internal sealed class DomainEditor {
        protected internal static readonly DomainEditor dataInitialized;
        internal static netDxf.Entities.Point BatchBuildPackage(System.Collections.Generic.IEnumerator<netDxf.Entities.Point> e) => e.Current;
    }

    internal sealed class DomainEventArgs {
        internal static readonly DomainEventArgs dataInitialized;
    }

    internal sealed class DomainFactory {
        protected internal static readonly DomainFactory dataInitialized;
        /// <summary>
        /// IndexOf with a string argument uses the current culture and returns -1 when v does not
        /// occur, as when "abc" is searched for "x".
        /// </summary>
        internal static int BatchBuildPackage(string s, string v) => s.IndexOf(v);
    }

    internal sealed class DomainHelper {
        internal static readonly DomainHelper dataInitialized;
        /// <summary>
        /// SuspendLayout must be balanced by a ResumeLayout call on the same control, or layout
        /// stays deferred.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.Control c) => c.SuspendLayout();
        /// <summary>
        /// Makes the same call as BatchBuildPackage; suspensions nest, so each call needs its own
        /// ResumeLayout.
        /// </summary>
        internal static void FindAssistant(System.Windows.Forms.Control c) => c.SuspendLayout();
        protected internal static readonly DomainHelper filterHeader;
    }

    internal sealed class DomainInfo {
        internal static readonly DomainInfo dataInitialized;
        internal static System.Collections.Generic.Dictionary<string, object> BatchBuildPackage() => new System.Collections.Generic.Dictionary<string, object>();
    }

    internal sealed class DomainLoader {
        internal static readonly DomainLoader dataInitialized;
    }

    internal sealed class DomainManager {
        protected internal static readonly DomainManager dataInitialized;
        /// <summary>
        /// Returns the struct enumerator by value, so callers must keep it in a variable and
        /// advance it by ref, as PaneResolver does.
        /// </summary>
        internal static System.Collections.Generic.List<DatabaseLayout>.Enumerator BatchBuildPackage(System.Collections.Generic.List<DatabaseLayout> l) => l.GetEnumerator();
    }

    internal sealed class DomainSet {
        protected internal static readonly DomainSet dataInitialized;
        /// <summary>
        /// ReadWriteTimeout is in milliseconds and bounds each read or write on the request or
        /// response stream, apart from the Timeout that IconAttribute sets.
        /// </summary>
        internal static void BatchBuildPackage(System.Net.HttpWebRequest r, int t) => r.ReadWriteTimeout = t;
    }

    internal sealed class DomainSettings {
        protected internal static readonly DomainSettings dataInitialized;
        internal static System.Collections.Generic.IEnumerator<netDxf.Entities.LwPolyline> BatchBuildPackage(System.Collections.Generic.IEnumerable<netDxf.Entities.LwPolyline> c) => c.GetEnumerator();
    }

    internal sealed class DomainTable {
        protected internal static readonly DomainTable dataInitialized;
        internal static System.Drawing.Font BatchBuildPackage(System.Windows.Forms.Control c) => c.Font;
    }

    internal sealed class DomainToken {
        protected internal static readonly DomainToken dataInitialized;
        internal static bool BatchBuildPackage(System.Windows.Forms.CheckBox c) => c.Checked;
    }
}
