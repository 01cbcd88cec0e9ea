/*
 * Forwards list indexing, dictionary counts, a grid setting, a fixed color, file copying and
 * substring tests to the library through one static method per class, and keeps no state beyond
 * the static dataInitialized fields, which are never assigned and stay null.
 */
namespace a {
    internal sealed class DeviceDesigner {
        protected internal static readonly DeviceDesigner dataInitialized;
        /// <summary>
        /// Indexing throws ArgumentOutOfRangeException when i is negative or not below the list's
        /// Count.
        /// </summary>
        internal static ImageInfo BatchBuildPackage(System.Collections.Generic.List<ImageInfo> l, int i) => l[i];
    }

    internal sealed class DeviceDictionary {
        protected internal static readonly DeviceDictionary dataInitialized;
        internal static int BatchBuildPackage<T>(System.Collections.Generic.Dictionary<string, T> d) => d.Count;
    }

    internal sealed class DeviceOptions {
        protected internal static readonly DeviceOptions dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridView g, bool v) => g.AllowUserToResizeColumns = v;
    }

    internal sealed class DeviceService {
        internal static readonly DeviceService dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.Blue;
    }

    internal sealed class DeviceStack {
        internal static readonly DeviceStack dataInitialized;
        /// <summary>
        /// With overwrite false an existing target makes File.Copy throw IOException; with true the
        /// target is replaced.
        /// </summary>
        internal static void BatchBuildPackage(string from, string to, bool overwrite) => System.IO.File.Copy(from, to, overwrite);
    }

    internal sealed class DeviceToken {
        protected internal static readonly DeviceToken dataInitialized;
        /// <summary>
        /// Contains compares ordinally and case-sensitively, so "Plan" does not contain "plan".
        /// </summary>
        internal static bool BatchBuildPackage(string s, string v) => s.Contains(v);
    }
}
