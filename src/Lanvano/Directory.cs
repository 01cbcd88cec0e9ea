/*
 * Wraps library calls for context menus, list and tab selection, list and dictionary updates,
 * request headers, stream reads, grid sorting, tooltips and enumerator access, with one static
 * method per sealed class. The classes share no state, and their static dataInitialized fields are
 * never assigned and stay null. DirectorySerializer completes the custom sort that DialogLayout
 * begins in Dialog.cs.
 */
namespace a {
    internal sealed class DirectoryCollection {
        protected internal static readonly DirectoryCollection dataInitialized;
        /// <summary>
        /// The point is in screen coordinates, and d chooses the direction in which the menu opens
        /// from it.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.ContextMenuStrip m, System.Drawing.Point p, System.Windows.Forms.ToolStripDropDownDirection d) => m.Show(p, d);
    }

    internal sealed class DirectoryContext {
        protected internal static readonly DirectoryContext dataInitialized;
        internal static object BatchBuildPackage(System.Windows.Forms.ListBox.ObjectCollection c, int i) => c[i];
    }

    internal sealed class DirectoryDesigner {
        protected internal static readonly DirectoryDesigner dataInitialized;
        /// <summary>
        /// Setting -1 clears the selection; any other value outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.ListControl c, int v) => c.SelectedIndex = v;
    }

    internal sealed class DirectoryFactory {
        protected internal static readonly DirectoryFactory dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<BookmarkLayout> l, BookmarkLayout v) => l.Add(v);
    }

    /// <summary>
    /// This DirectoryInfo is Lanvano.DirectoryInfo. Inside this namespace it takes precedence over
    /// System.IO.DirectoryInfo, so a file that imports System.IO and means the library type must
    /// qualify it.
    /// </summary>
    internal sealed class DirectoryInfo {
        protected internal static readonly DirectoryInfo dataInitialized;
        /// <summary>
        /// ContentType sets the Content-Type request header and must be set before
        /// GetRequestStream, which GroupOptions wraps, is called.
        /// </summary>
        internal static void BatchBuildPackage(System.Net.HttpWebRequest r, string v) => r.ContentType = v;
    }

    internal sealed class DirectoryLayout {
        internal static readonly DirectoryLayout dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form f, System.Drawing.Size v) => f.ClientSize = v;
    }

    internal sealed class DirectoryLoader {
        protected internal static readonly DirectoryLoader dataInitialized;
        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 once the stream is exhausted, so the int result
        /// must be checked before it is narrowed to byte.
        /// </summary>
        internal static int BatchBuildPackage(System.IO.Stream s) => s.ReadByte();
    }

    internal sealed class DirectoryProvider {
        protected internal static readonly DirectoryProvider dataInitialized;
        /// <summary>
        /// Assigning through the indexer adds a missing key and overwrites an existing one, unlike
        /// Dictionary.Add, which throws on a duplicate.
        /// </summary>
        internal static void BatchBuildPackage(System.Collections.Generic.Dictionary<string, double> d, string k, double v) => d[k] = v;
    }

    internal sealed class DirectoryResolver {
        protected internal static readonly DirectoryResolver dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TabControl c, int v) => c.SelectedIndex = v;
    }

    internal sealed class DirectorySerializer {
        protected internal static readonly DirectorySerializer dataInitialized;
        /// <summary>
        /// Setting Handled to true makes the grid use the SortResult supplied through DialogLayout
        /// instead of its default comparison.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewSortCompareEventArgs e, bool v) => e.Handled = v;
    }

    internal sealed class DirectoryService {
        internal static readonly DirectoryService dataInitialized;
        /// <summary>
        /// The enumerator is a struct, so it is taken by ref; Current reads the caller's own copy
        /// and is undefined before the first MoveNext.
        /// </summary>
        internal static FunctionToken BatchBuildPackage(ref System.Collections.Generic.List<FunctionToken>.Enumerator e) => e.Current;
    }

    internal sealed class DirectorySite {
        protected internal static readonly DirectorySite dataInitialized;
        internal static string BatchBuildPackage(System.Windows.Forms.ToolTip t, System.Windows.Forms.Control c) => t.GetToolTip(c);
    }

    internal sealed class DirectorySet {
        internal static readonly DirectorySet dataInitialized;
        internal static T BatchBuildPackage<T>(System.Collections.Generic.List<T> l, int i) => l[i];
    }
}
