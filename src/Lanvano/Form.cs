/*
 * Holds single-call wrappers for DXF layer assignment, thread exception access, string joining,
 * rounding, grid column sizing, dictionary pair values, font styles, list sorting and indexing,
 * bool hashing, mouse row indexes and server pinging. One class sits in the Lanvano namespace and
 * the rest in the other namespace. Each static dataInitialized field is readonly and never
 * assigned, and therefore null, so the classes share no state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lanvano {
    /// <summary>
    /// Lanvano.Form is distinct from System.Windows.Forms.Form. In files that import both
    /// namespaces, the bare name Form resolves to this class inside Lanvano.
    /// </summary>
    internal sealed class Form {
        protected internal static readonly Form dataInitialized;
        /// <summary>
        /// Moves the entity onto layer, so properties set to ByLayer follow that layer.
        /// </summary>
        internal static void BatchBuildPackage(netDxf.Entities.EntityObject entity, netDxf.Tables.Layer layer) => entity.Layer = layer;
    }
}

namespace a {

    internal sealed class FormContext {
        protected internal static readonly FormContext dataInitialized;
        internal static Exception BatchBuildPackage(System.Threading.ThreadExceptionEventArgs e) => e.Exception;
    }

    internal sealed class FormConverter {
        internal static readonly FormConverter dataInitialized;
        internal static string BatchBuildPackage(string first, string second) => string.Concat(first, second);
    }

    internal sealed class FormDesigner {
        internal static readonly FormDesigner dataInitialized;
        /// <summary>
        /// Math.Round rounds midpoints to the nearest even digit by default, so 2.5 with 0 digits
        /// gives 2 and 3.5 gives 4.
        /// </summary>
        internal static double BatchBuildPackage(double value, int digits) => Math.Round(value, digits);
    }

    internal sealed class FormDictionary {
        protected internal static readonly FormDictionary dataInitialized;
        internal static void BatchBuildPackage(DataGridViewColumn column, DataGridViewAutoSizeColumnMode mode) => column.AutoSizeMode = mode;
    }

    internal sealed class FormEditor {
        internal static readonly FormEditor dataInitialized;
        /// <summary>
        /// The pair is a struct passed by ref so it is read in place; only its Value is returned.
        /// </summary>
        internal static string BatchBuildPackage(ref KeyValuePair<string, string> pair) => pair.Value;
    }

    internal sealed class FormFactory {
        protected internal static readonly FormFactory dataInitialized;
        internal static FontStyle BatchBuildPackage(Font font) => font.Style;
    }

    internal sealed class FormHelper {
        protected internal static readonly FormHelper dataInitialized;
        /// <summary>
        /// Sorts ascending in place, so [3, 1, 2] becomes [1, 2, 3].
        /// </summary>
        internal static void BatchBuildPackage(List<int> list) => list.Sort();
    }

    internal sealed class FormLayout {
        protected internal static readonly FormLayout dataInitialized;
        internal static string BatchBuildPackage(List<string> list, int index) => list[index];
    }

    internal sealed class FormManager {
        internal static readonly FormManager dataInitialized;
        /// <summary>
        /// bool.GetHashCode yields 1 for true and 0 for false.
        /// </summary>
        internal static int BatchBuildPackage(ref bool value) => value.GetHashCode();
    }

    internal sealed class FormSettings {
        protected internal static readonly FormSettings dataInitialized;
        /// <summary>
        /// RowIndex is -1 when the mouse event occurs on the column header row.
        /// </summary>
        internal static int BatchBuildPackage(DataGridViewCellMouseEventArgs e) => e.RowIndex;
    }

    internal sealed class FormStream {
        internal static readonly FormStream dataInitialized;
        /// <summary>
        /// Passes the server list to System_Coord.Internet1.PingServer and returns its bool
        /// unchanged.
        /// </summary>
        internal static bool BatchBuildPackage(string[] serverList) => System_Coord.Internet1.PingServer(serverList);
    }
}
