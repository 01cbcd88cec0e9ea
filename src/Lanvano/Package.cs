/*
 * Provides wrappers for XML node enumeration, control locations, clipboard text, string
 * enumerators, column header cells, frozen columns, URI creation, regex matching, text readers,
 * resource lookup and ArrayList creation. The enumerator helpers return or read struct
 * enumerators, so callers keep them in variables and pass them by ref. PackageLayout and
 * PackageType have no method, and no static field in the file is given a value.
 */
namespace a {
    internal sealed class Package {
        protected internal static readonly Package dataInitialized;
        internal static System.Collections.Generic.List<System.Xml.XmlNode>.Enumerator BatchBuildPackage(System.Collections.Generic.List<System.Xml.XmlNode> list) => list.GetEnumerator();
    }

    internal sealed class PackageContext {
        protected internal static readonly PackageContext dataInitialized;
        /// <summary>
        /// Location is relative to the parent's client area, not to the screen.
        /// </summary>
        internal static System.Drawing.Point BatchBuildPackage(System.Windows.Forms.Control control) => control.Location;
    }

    internal sealed class PackageConverter {
        internal static readonly PackageConverter dataInitialized;
        /// <summary>
        /// Clipboard access needs an STA thread and throws ThreadStateException otherwise.
        /// </summary>
        internal static string BatchBuildPackage() => System.Windows.Forms.Clipboard.GetText();
    }

    internal sealed class PackageDesigner {
        internal static readonly PackageDesigner dataInitialized;
        /// <summary>
        /// Reads Current from the caller's enumerator through ref; its value is defined only after
        /// MoveNext has returned true.
        /// </summary>
        internal static string BatchBuildPackage(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class PackageDictionary {
        protected internal static readonly PackageDictionary dataInitialized;
        internal static System.Windows.Forms.DataGridViewColumnHeaderCell BatchBuildPackage(System.Windows.Forms.DataGridViewColumn column) => column.HeaderCell;
    }

    internal sealed class PackageEditor {
        protected internal static readonly PackageEditor dataInitialized;
        /// <summary>
        /// Freezing a column also keeps every column to its left from scrolling horizontally.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewColumn column, bool value) { column.Frozen = value; }
    }

    internal sealed class PackageEventArgs {
        internal static readonly PackageEventArgs dataInitialized;
        /// <summary>
        /// The Uri constructor throws UriFormatException for a string that is not an absolute URI.
        /// </summary>
        internal static System.Uri BatchBuildPackage(string uriString) => new System.Uri(uriString);
    }

    internal sealed class PackageLayout {
        internal static readonly PackageLayout dataInitialized;
    }

    internal sealed class PackageManager {
        protected internal static readonly PackageManager dataInitialized;
        /// <summary>
        /// Match finds the first occurrence only, so callers should check Success before reading
        /// Value through LineToken.
        /// </summary>
        internal static System.Text.RegularExpressions.Match BatchBuildPackage(System.Text.RegularExpressions.Regex regex, string input) => regex.Match(input);
    }

    internal sealed class PackageOptions {
        internal static readonly PackageOptions dataInitialized;
        /// <summary>
        /// The encoding given here is used unless the file begins with a byte order mark that names
        /// another.
        /// </summary>
        internal static System.IO.StreamReader BatchBuildPackage(string path, System.Text.Encoding encoding) => new System.IO.StreamReader(path, encoding);
    }

    internal sealed class PackageScope {
        protected internal static readonly PackageScope dataInitialized;
        /// <summary>
        /// GetObject returns null when no resource has this name.
        /// </summary>
        internal static object BatchBuildPackage(System.Resources.ResourceManager resources, string name) => resources.GetObject(name);
    }

    internal sealed class PackageTable {
        internal static readonly PackageTable dataInitialized;
        internal static System.Collections.ArrayList BatchBuildPackage() => new System.Collections.ArrayList();
    }

    internal sealed class PackageType {
        internal static readonly PackageType dataInitialized;
    }
}
