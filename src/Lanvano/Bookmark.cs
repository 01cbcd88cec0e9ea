using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace a {
    internal sealed class BookmarkAttribute {
        internal static readonly BookmarkAttribute dataInitialized;
        internal static string BatchBuildPackage(string value) => value.ToLower();
    }

    internal sealed class BookmarkDictionary {
        internal static readonly BookmarkDictionary dataInitialized;
        internal static string BatchBuildPackage(string[] values) => string.Concat(values);
    }

    internal sealed class BookmarkFactory {
        internal static readonly BookmarkFactory dataInitialized;
        internal static void BatchBuildPackage(string path, string contents, Encoding encoding) { System.IO.File.WriteAllText(path, contents, encoding); }
    }

    internal sealed class BookmarkManager {
        internal static readonly BookmarkManager dataInitialized;
        internal static bool BatchBuildPackage(object first, object second) => object.ReferenceEquals(first, second);
    }

    internal sealed class BookmarkSerializer {
        internal static readonly BookmarkSerializer dataInitialized;
        internal static void BatchBuildPackage(int millisecondsTimeout) { Thread.Sleep(millisecondsTimeout); }
    }

    internal sealed class BookmarkSettings {
        internal static readonly BookmarkSettings dataInitialized;
        internal static void BatchBuildPackage() { GC.Collect(); }
    }

    internal sealed class BookmarkStream {
        internal static readonly BookmarkStream dataInitialized;
        internal static void BatchBuildPackage(ComboBox comboBox, object value) { comboBox.SelectedItem = value; }
    }

    internal sealed class BookmarkToken {
        internal static readonly BookmarkToken dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Green;
    }
}
