/*
 * Wraps DXF vertex positions and point enumeration, regex match counts and values, dictionary
 * adds, directory creation, list box selection events and MText attachment. LineInfo and LineQueue
 * carry only their static field. Like the others in the file, that field is never assigned and
 * stays null.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace a {
    internal sealed class LineCollection {
        protected internal static readonly LineCollection dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.PolylineVertex vertex) => vertex.Position;
    }

    internal sealed class LineDesigner {
        protected internal static readonly LineDesigner dataInitialized;
        /// <summary>
        /// Reading Count makes the collection run the regex over the whole input, which costs more
        /// on long strings.
        /// </summary>
        internal static int BatchBuildPackage(MatchCollection matches) => matches.Count;
    }

    internal sealed class LineEventArgs {
        protected internal static readonly LineEventArgs dataInitialized;
        /// <summary>
        /// Add throws ArgumentException on a duplicate key, unlike DirectoryProvider's indexer
        /// assignment, which overwrites.
        /// </summary>
        internal static void BatchBuildPackage(Dictionary<string, int> dictionary, string key, int value) => dictionary.Add(key, value);
    }

    internal sealed class LineFactory {
        protected internal static readonly LineFactory dataInitialized;
        internal static IEnumerator<netDxf.Entities.Point> BatchBuildPackage(IEnumerable<netDxf.Entities.Point> points) => points.GetEnumerator();
    }

    internal sealed class LineInfo {
        protected internal static readonly LineInfo dataInitialized;
    }

    internal sealed class LineManager {
        internal static readonly LineManager dataInitialized;
        /// <summary>
        /// CreateDirectory also creates missing parent folders and does nothing when the folder
        /// already exists.
        /// </summary>
        internal static void BatchBuildPackage(string path) => System.IO.Directory.CreateDirectory(path);
    }

    internal sealed class LineOptions {
        protected internal static readonly LineOptions dataInitialized;
        internal static void BatchBuildPackage(ListBox listBox, EventHandler handler) => listBox.SelectedIndexChanged += handler;
    }

    internal sealed class LineQueue {
        internal static readonly LineQueue dataInitialized;
    }

    internal sealed class LineToken {
        protected internal static readonly LineToken dataInitialized;
        /// <summary>
        /// A failed Match has Success false and an empty Value, so callers should check Success
        /// before using this.
        /// </summary>
        internal static string BatchBuildPackage(Match match) => match.Value;
    }

    internal sealed class LineType {
        protected internal static readonly LineType dataInitialized;
        /// <summary>
        /// The attachment point fixes which point of the text box sits at its Position, for example
        /// its top left or its center.
        /// </summary>
        internal static void BatchBuildPackage(netDxf.Entities.MText text, netDxf.Entities.MTextAttachmentPoint point) => text.AttachmentPoint = point;
    }
}
