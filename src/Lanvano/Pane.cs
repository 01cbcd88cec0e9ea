/*
 * Wraps enumerator advancing, XML list indexing, list clearing and appends, a resource string,
 * text length, worker progress, file extensions, dialog filters and memory stream creation. Pane,
 * PaneResolver and PaneSerializer advance struct enumerators by ref. PaneResolver overloads its
 * method for two element types, and the overload is chosen at compile time from the enumerator's
 * type. PaneDesigner and PaneStream carry only their static field, which, like all such fields
 * here, stays null.
 */
namespace a {
    internal sealed class Pane {
        internal static readonly Pane dataInitialized;
        /// <summary>
        /// Returns false once the list is exhausted, and changing the list during the loop makes
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        internal static bool BatchBuildPackage(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class PaneAttribute {
        protected internal static readonly PaneAttribute dataInitialized;
        internal static System.Xml.XmlNode BatchBuildPackage(System.Collections.Generic.List<System.Xml.XmlNode> list, int index) => list[index];
    }

    internal sealed class PaneCollection {
        protected internal static readonly PaneCollection dataInitialized;
        /// <summary>
        /// Clear sets Count to 0 but keeps the list's capacity.
        /// </summary>
        internal static void BatchBuildPackage(System.Collections.Generic.List<BuilderStream> list) { list.Clear(); }
    }

    internal sealed class PaneConverter {
        internal static readonly PaneConverter dataInitialized;
        internal static string BatchBuildPackage() => System_Coord.Properties.Resources.data;
    }

    internal sealed class PaneDesigner {
        protected internal static readonly PaneDesigner dataInitialized;
    }

    internal sealed class PaneEventArgs {
        protected internal static readonly PaneEventArgs dataInitialized;
        internal static int BatchBuildPackage(string text) => text.Length;
    }

    internal sealed class PaneFactory {
        protected internal static readonly PaneFactory dataInitialized;
        /// <summary>
        /// ReportProgress throws InvalidOperationException unless the worker's
        /// WorkerReportsProgress is true; the value is passed on to ProgressChanged handlers.
        /// </summary>
        internal static void BatchBuildPackage(System.ComponentModel.BackgroundWorker worker, int percentProgress) { worker.ReportProgress(percentProgress); }
    }

    internal sealed class PaneHelper {
        protected internal static readonly PaneHelper dataInitialized;
        internal static void BatchBuildPackage(System.Collections.Generic.List<object> list, object item) { list.Add(item); }
    }

    internal sealed class PaneList {
        internal static readonly PaneList dataInitialized;
        /// <summary>
        /// Extension includes the leading dot, so plan.dxf gives ".dxf".
        /// </summary>
        internal static string BatchBuildPackage(System.IO.FileInfo file) => file.Extension;
    }

    internal sealed class PaneResolver {
        internal static readonly PaneResolver dataInitialized;
        internal static bool BatchBuildPackage(ref System.Collections.Generic.List<BuilderStream>.Enumerator enumerator) => enumerator.MoveNext();
        /// <summary>
        /// Same call as the overload above, for a DatabaseLayout enumerator.
        /// </summary>
        internal static bool BatchBuildPackage(ref System.Collections.Generic.List<DatabaseLayout>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class PaneScope {
        protected internal static readonly PaneScope dataInitialized;
        /// <summary>
        /// The filter pairs a label with patterns, separated by |, as in "Drawings|*.dxf|All|*.*";
        /// an odd number of parts throws ArgumentException.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.FileDialog dialog, string value) { dialog.Filter = value; }
    }

    internal sealed class PaneSerializer {
        internal static readonly PaneSerializer dataInitialized;
        /// <summary>
        /// Advances the caller's enumerator through ref, since a by-value copy would leave the
        /// caller's position unchanged.
        /// </summary>
        internal static bool BatchBuildPackage(ref System.Collections.Generic.List<netDxf.Entities.PolylineVertex>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class PaneStream {
        protected internal static readonly PaneStream dataInitialized;
    }

    internal sealed class PaneToken {
        internal static readonly PaneToken dataInitialized;
        internal static System.IO.MemoryStream BatchBuildPackage() => new System.IO.MemoryStream();
    }
}
