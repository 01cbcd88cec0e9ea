/*
 * Each class exposes at most one static BatchBuildPackage, which performs one library operation on
 * tooltips, labels, streams, grid sorting, text encoding, XML text or DXF documents. DialogLayout
 * works with DirectorySerializer in Directory.cs: one sets a custom sort result and the other
 * marks the sort event as handled. DialogCollection and DialogConverter carry nothing but their
 * static field. Like every such field here, it stays null because nothing assigns it.
 */
namespace a {
    internal sealed class DialogCollection {
        internal static readonly DialogCollection dataInitialized;
    }

    internal sealed class DialogConverter {
        protected internal static readonly DialogConverter dataInitialized;
    }

    internal sealed class DialogDictionary {
        protected internal static readonly DialogDictionary dataInitialized;
        /// <summary>
        /// AutoPopDelay is in milliseconds, so 5000 keeps the tip visible for five seconds while
        /// the pointer rests on the control.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.ToolTip t, int v) => t.AutoPopDelay = v;
    }

    internal sealed class DialogFactory {
        internal static readonly DialogFactory dataInitialized;
        internal static System.Windows.Forms.Label BatchBuildPackage() => new System.Windows.Forms.Label();
    }

    internal sealed class DialogHelper {
        protected internal static readonly DialogHelper dataInitialized;
        /// <summary>
        /// Stream.Read may return fewer than n bytes and returns 0 at end of stream, so callers
        /// must loop on the returned count to fill b from offset o.
        /// </summary>
        internal static int BatchBuildPackage(System.IO.Stream s, byte[] b, int o, int n) => s.Read(b, o, n);
    }

    internal sealed class DialogLayout {
        protected internal static readonly DialogLayout dataInitialized;
        /// <summary>
        /// SortResult only takes effect when the handler also sets Handled to true, which
        /// DirectorySerializer does; a negative value puts the first cell before the second.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewSortCompareEventArgs e, int v) => e.SortResult = v;
    }

    internal sealed class DialogList {
        protected internal static readonly DialogList dataInitialized;
        internal static byte[] BatchBuildPackage(System.Text.Encoding e, string s) => e.GetBytes(s);
    }

    internal sealed class DialogScope {
        protected internal static readonly DialogScope dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control c, bool v) => c.Visible = v;
    }

    internal sealed class DialogSerializer {
        protected internal static readonly DialogSerializer dataInitialized;
        /// <summary>
        /// InnerText joins the text of every descendant, so a node holding
        /// &lt;a&gt;1&lt;b&gt;2&lt;/b&gt;&lt;/a&gt; yields "12".
        /// </summary>
        internal static string BatchBuildPackage(System.Xml.XmlNode n) => n.InnerText;
    }

    internal sealed class DialogService {
        internal static readonly DialogService dataInitialized;
        internal static netDxf.DxfDocument BatchBuildPackage(string path) => netDxf.DxfDocument.Load(path);
    }

    internal sealed class DialogSite {
        protected internal static readonly DialogSite dataInitialized;
        /// <summary>
        /// The returned bool reports whether writing succeeded, and binary selects binary DXF
        /// output instead of text.
        /// </summary>
        internal static bool BatchBuildPackage(netDxf.DxfDocument d, string path, bool binary) => d.Save(path, binary);
    }

    internal sealed class DialogToken {
        protected internal static readonly DialogToken dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ListBox c, System.Windows.Forms.SelectionMode v) => c.SelectionMode = v;
    }
}
