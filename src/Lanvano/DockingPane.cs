/*
 * Single-call wrappers cover control tab order, button column text, stream timeouts, a fixed
 * color, byte decoding, XML name tables, list element replacement, form validation, DXF multiline
 * enumeration and string joining. Each class keeps only a readonly static field that is never set
 * and so holds null. No method calls another.
 */
namespace a {
    internal sealed class DockingPane {
        protected internal static readonly DockingPane dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, int v) => c.TabIndex = v;
    }

    internal sealed class DockingPaneConverter {
        protected internal static readonly DockingPaneConverter dataInitialized;
        /// <summary>
        /// The buttons show this text only when the column's UseColumnTextForButtonValue is true;
        /// otherwise each cell's own value is shown.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewButtonColumn c, string v) => c.Text = v;
    }

    internal sealed class DockingPaneInvoker {
        protected internal static readonly DockingPaneInvoker dataInitialized;
        /// <summary>
        /// The timeout is in milliseconds, and a stream whose CanTimeout is false throws
        /// InvalidOperationException on this assignment.
        /// </summary>
        internal static void BatchBuildPackage(System.IO.Stream s, int t) => s.WriteTimeout = t;
    }

    internal sealed class DockingPaneLayout {
        internal static readonly DockingPaneLayout dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.LightGreen;
    }

    internal sealed class DockingPaneList {
        protected internal static readonly DockingPaneList dataInitialized;
        /// <summary>
        /// Decodes n bytes starting at i; with a UTF-8 encoding the bytes 0x48 0x69 decode to "Hi".
        /// </summary>
        internal static string BatchBuildPackage(System.Text.Encoding e, byte[] b, int i, int n) => e.GetString(b, i, n);
    }

    internal sealed class DockingPaneLoader {
        protected internal static readonly DockingPaneLoader dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ButtonBase c, bool v) => c.UseVisualStyleBackColor = v;
    }

    internal sealed class DockingPaneQueue {
        internal static readonly DockingPaneQueue dataInitialized;
    }

    internal sealed class DockingPaneResolver {
        protected internal static readonly DockingPaneResolver dataInitialized;
        internal static System.Xml.XmlNameTable BatchBuildPackage(System.Xml.XmlDocument d) => d.NameTable;
    }

    internal sealed class DockingPaneService {
        protected internal static readonly DockingPaneService dataInitialized;
        /// <summary>
        /// The indexer setter replaces the element at i and throws when i is not an existing index,
        /// so it cannot append at i equal to Count.
        /// </summary>
        internal static void BatchBuildPackage(System.Collections.Generic.List<LineLoader> l, int i, LineLoader v) => l[i] = v;
    }

    internal sealed class DockingPaneSet {
        internal static readonly DockingPaneSet dataInitialized;
        /// <summary>
        /// Validate raises validation on the focused control and returns false when a Validating
        /// handler cancels.
        /// </summary>
        internal static bool BatchBuildPackage(System.Windows.Forms.Form f) => f.Validate();
    }

    internal sealed class DockingPaneSettings {
        protected internal static readonly DockingPaneSettings dataInitialized;
        internal static System.Collections.Generic.IEnumerator<netDxf.Entities.MLine> BatchBuildPackage(System.Collections.Generic.IEnumerable<netDxf.Entities.MLine> c) => c.GetEnumerator();
    }

    internal sealed class DockingPaneStream {
        internal static readonly DockingPaneStream dataInitialized;
        /// <summary>
        /// string.Concat turns each element into text and treats null entries as empty, so {"x",
        /// null, 3} gives "x3".
        /// </summary>
        internal static string BatchBuildPackage(object[] a) => string.Concat(a);
    }
}
