using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace a {
    internal sealed class SymbolContext {
        internal static readonly SymbolContext dataInitialized;
        internal static System.Text.Encoding BatchBuildPackage() => System.Text.Encoding.UTF8;
    }

    internal sealed class SymbolConverter {
        internal static readonly SymbolConverter dataInitialized;
        internal static void BatchBuildPackage(ToolTip toolTip, Control control, string caption) { toolTip.SetToolTip(control, caption); }
    }

    internal sealed class SymbolInfo {
        internal static readonly SymbolInfo dataInitialized;
        internal static List<List<double>> BatchBuildPackage() => new List<List<double>>();
    }

    internal sealed class SymbolInvoker {
        internal static readonly SymbolInvoker dataInitialized;
        internal static char BatchBuildPackage(string s, int index) => s[index];
    }

    internal sealed class SymbolList {
        internal static readonly SymbolList dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, FormStartPosition position) { form.StartPosition = position; }
    }

    internal sealed class SymbolQueue {
        internal static readonly SymbolQueue dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown box, decimal value) { box.Maximum = value; }
    }

    internal sealed class SymbolScope {
        internal static readonly SymbolScope dataInitialized;
        internal static void BatchBuildPackage(RadioButton button, System.EventHandler handler) { button.CheckedChanged += handler; }
    }

    internal sealed class SymbolStack {
        internal static readonly SymbolStack dataInitialized;
        internal static void BatchBuildPackage(Dictionary<string, double> dictionary, string key, double value) { dictionary.Add(key, value); }
    }

    internal sealed class SymbolTable {
        internal static readonly SymbolTable dataInitialized;
        internal static void BatchBuildPackage(BackgroundWorker worker, bool value) { worker.WorkerReportsProgress = value; }
    }

    internal sealed class SymbolType {
        internal static readonly SymbolType dataInitialized;
        internal static void BatchBuildPackage(DataGridViewColumnHeaderCell cell, SortOrder order) { cell.SortGlyphDirection = order; }
    }
}
