/*
 * Static wrappers create menu items, dictionaries and a DES provider, add to and search typed
 * lists, hook a grid's CellClick, dispose objects, write text and name grid columns.
 * DiskConverter, DiskEditor, DiskSet and DiskStack hold nothing but the static field. That field
 * is readonly and unassigned in every class, so it holds null. Calls pass straight through, with
 * no shared state or required order.
 */
namespace a {
    internal sealed class DiskAttribute {
        internal static readonly DiskAttribute dataInitialized;
        internal static System.Windows.Forms.ToolStripMenuItem BatchBuildPackage() => new System.Windows.Forms.ToolStripMenuItem();
    }

    internal sealed class DiskCollection {
        protected internal static readonly DiskCollection dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<BuilderStream> l, BuilderStream v) => l.Add(v);
    }

    internal sealed class DiskConverter {
        internal static readonly DiskConverter dataInitialized;
    }

    internal sealed class DiskDesigner {
        protected internal static readonly DiskDesigner dataInitialized;
        /// <summary>
        /// The handler is added with +=, so calling this twice with the same grid and handler runs
        /// the handler twice per click; a click on a column header reports RowIndex -1.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridView g, System.Windows.Forms.DataGridViewCellEventHandler h) => g.CellClick += h;
    }

    internal sealed class DiskEditor {
        internal static readonly DiskEditor dataInitialized;
    }

    internal sealed class DiskHelper {
        protected internal static readonly DiskHelper dataInitialized;
        /// <summary>
        /// Throws ArgumentOutOfRangeException when i is below zero or at or past Count.
        /// </summary>
        internal static LineLoader BatchBuildPackage(System.Collections.Generic.List<LineLoader> l, int i) => l[i];
    }

    internal sealed class DiskInfo {
        internal static readonly DiskInfo dataInitialized;
        internal static System.Collections.Generic.Dictionary<string, double> BatchBuildPackage() => new System.Collections.Generic.Dictionary<string, double>();
    }

    internal sealed class DiskLayout {
        internal static readonly DiskLayout dataInitialized;
        /// <summary>
        /// When no key or IV has been set, the new provider generates random ones; NetworkHelper
        /// replaces the IV, and EmulatorToken builds a decryptor from whatever key and IV the
        /// provider then holds.
        /// </summary>
        internal static System.Security.Cryptography.DESCryptoServiceProvider BatchBuildPackage() => new System.Security.Cryptography.DESCryptoServiceProvider();
    }

    internal sealed class DiskList {
        protected internal static readonly DiskList dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<System.Collections.Generic.List<double>> l, System.Collections.Generic.List<double> v) => l.Add(v);
    }

    internal sealed class DiskManager {
        protected internal static readonly DiskManager dataInitialized;
        /// <summary>
        /// Contains scans the list linearly, so its cost grows with the list's length.
        /// </summary>
        internal static bool BatchBuildPackage(System.Collections.Generic.List<int> l, int v) => l.Contains(v);
    }

    internal sealed class DiskOptions {
        protected internal static readonly DiskOptions dataInitialized;
        /// <summary>
        /// After Dispose, calling members on the object may throw ObjectDisposedException.
        /// </summary>
        internal static void BatchBuildPackage(System.IDisposable d) => d.Dispose();
    }

    internal sealed class DiskSet {
        protected internal static readonly DiskSet dataInitialized;
    }

    internal sealed class DiskStack {
        protected internal static readonly DiskStack dataInitialized;
    }

    internal sealed class DiskStream {
        protected internal static readonly DiskStream dataInitialized;
        /// <summary>
        /// StreamWriter buffers text, so it reaches the file only after a flush or when the writer
        /// is disposed, for example through DiskOptions.
        /// </summary>
        internal static void BatchBuildPackage(System.IO.StreamWriter w, string s) => w.Write(s);
    }

    /// <summary>
    /// Lanvano.DiskType has no members beyond its null static field, so it carries no values that
    /// could be compared or switched on.
    /// </summary>
    internal sealed class DiskType {
        protected internal static readonly DiskType dataInitialized;
        /// <summary>
        /// Name is the key that the grid's Columns collection uses, so Columns[v] finds this column
        /// afterwards.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewColumn c, string v) => c.Name = v;
    }
}
