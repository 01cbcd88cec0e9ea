using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    internal sealed class Aspect {
        internal static readonly Aspect dataInitialized;
        internal static object BatchBuildPackage(Control control, Delegate method) => control.Invoke(method);
        internal static object FindAssistant(Control control, Delegate method) => control.Invoke(method);
    }

    internal sealed class AspectCollection {
        internal static readonly AspectCollection dataInitialized;
        internal static void BatchBuildPackage(ComboBox comboBox, AutoCompleteSource value) { comboBox.AutoCompleteSource = value; }
    }

    internal sealed class AspectEditor {
        internal static readonly AspectEditor dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.MLineVertex vertex, netDxf.Vector2 value) { vertex.Position = value; }
    }

    internal sealed class AspectOptions {
        internal static readonly AspectOptions dataInitialized;
        internal static string BatchBuildPackage(Uri uri) => uri.LocalPath;
    }

    internal sealed class AspectProvider {
        internal static readonly AspectProvider dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewCell value) { grid.CurrentCell = value; }
    }

    internal sealed class AspectQueue {
        internal static readonly AspectQueue dataInitialized;
        internal static void BatchBuildPackage(List<netDxf.Entities.PolylineVertex> list, int index, netDxf.Entities.PolylineVertex value) { list[index] = value; }
    }

    internal sealed class AspectSettings {
        internal static readonly AspectSettings dataInitialized;
        internal static void BatchBuildPackage(ComboBox.ObjectCollection items) { items.Clear(); }
    }

    internal sealed class AspectStream {
        internal static readonly AspectStream dataInitialized;
        internal static string BatchBuildPackage(ref int value) => value.ToString();
    }

    internal sealed class AspectToken {
        internal static readonly AspectToken dataInitialized;
        internal static decimal BatchBuildPackage(int value) => value;
    }

    internal sealed class AspectType {
        internal static readonly AspectType dataInitialized;
        internal static DateTime BatchBuildPackage(ref DateTime date, double value) => date.AddSeconds(value);
    }
}
