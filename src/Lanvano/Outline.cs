/*
 * Wraps DXF text positions, separator creation, grid column lookup, stream capacity and position,
 * file search, main menu assignment, autocomplete mode, square roots, tool strip range adds,
 * worker completion events and string comparison. Outline, OutlineCollection, OutlineFactory,
 * OutlineScope and OutlineSite carry only their static field. No class gives that field a value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace a {
    internal sealed class Outline {
        protected internal static readonly Outline dataInitialized;
    }

    internal sealed class OutlineCollection {
        protected internal static readonly OutlineCollection dataInitialized;
    }

    internal sealed class OutlineContext {
        protected internal static readonly OutlineContext dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.MText text) => text.Position;
    }

    internal sealed class OutlineEditor {
        internal static readonly OutlineEditor dataInitialized;
        internal static ToolStripSeparator BatchBuildPackage() => new ToolStripSeparator();
    }

    internal sealed class OutlineEventArgs {
        protected internal static readonly OutlineEventArgs dataInitialized;
        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is outside the column collection.
        /// </summary>
        internal static DataGridViewColumn BatchBuildPackage(DataGridViewColumnCollection columns, int index) => columns[index];
    }

    internal sealed class OutlineFactory {
        protected internal static readonly OutlineFactory dataInitialized;
    }

    internal sealed class OutlineInfo {
        protected internal static readonly OutlineInfo dataInitialized;
        /// <summary>
        /// Capacity cannot drop below the stream's current Length, so a stream holding 100 bytes
        /// rejects a capacity of 50 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void BatchBuildPackage(System.IO.MemoryStream stream, int capacity) => stream.Capacity = capacity;
    }

    internal sealed class OutlineOptions {
        internal static readonly OutlineOptions dataInitialized;
        /// <summary>
        /// GetFiles returns the full paths of matching files in path only, not in its subfolders;
        /// "*.dxf" lists every DXF file there.
        /// </summary>
        internal static string[] BatchBuildPackage(string path, string searchPattern) => System.IO.Directory.GetFiles(path, searchPattern);
    }

    internal sealed class OutlineProvider {
        internal static readonly OutlineProvider dataInitialized;
        /// <summary>
        /// MainMenuStrip tells the form which strip receives menu keyboard handling and merging.
        /// </summary>
        internal static void BatchBuildPackage(Form form, MenuStrip menuStrip) => form.MainMenuStrip = menuStrip;
    }

    internal sealed class OutlineScope {
        internal static readonly OutlineScope dataInitialized;
    }

    internal sealed class OutlineSerializer {
        protected internal static readonly OutlineSerializer dataInitialized;
        /// <summary>
        /// The mode takes effect only once the combo box's AutoCompleteSource is also set.
        /// </summary>
        internal static void BatchBuildPackage(ComboBox comboBox, AutoCompleteMode mode) => comboBox.AutoCompleteMode = mode;
    }

    internal sealed class OutlineSet {
        protected internal static readonly OutlineSet dataInitialized;
        /// <summary>
        /// Setting Position throws NotSupportedException on a stream that cannot seek.
        /// </summary>
        internal static void BatchBuildPackage(System.IO.Stream stream, long position) => stream.Position = position;
    }

    internal sealed class OutlineSite {
        protected internal static readonly OutlineSite dataInitialized;
    }

    internal sealed class OutlineStack {
        internal static readonly OutlineStack dataInitialized;
        /// <summary>
        /// Math.Sqrt(16) is 4, and a negative input yields NaN rather than an exception.
        /// </summary>
        internal static double BatchBuildPackage(double value) => Math.Sqrt(value);
    }

    internal sealed class OutlineTable {
        protected internal static readonly OutlineTable dataInitialized;
        internal static void BatchBuildPackage(ToolStripItemCollection items, ToolStripItem[] toolStripItems) => items.AddRange(toolStripItems);
    }

    internal sealed class OutlineToken {
        protected internal static readonly OutlineToken dataInitialized;
        /// <summary>
        /// The handler runs after DoWork ends, on the thread that started the worker when that
        /// thread has a message loop.
        /// </summary>
        internal static void BatchBuildPackage(BackgroundWorker worker, RunWorkerCompletedEventHandler handler) => worker.RunWorkerCompleted += handler;
    }

    internal sealed class OutlineType {
        internal static readonly OutlineType dataInitialized;
        /// <summary>
        /// string.Compare is culture-sensitive and returns a negative, zero or positive number;
        /// null sorts before any string.
        /// </summary>
        internal static int BatchBuildPackage(string first, string second) => string.Compare(first, second);
    }
}
