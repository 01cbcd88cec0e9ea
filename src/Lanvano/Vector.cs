using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Vector {
        internal static readonly Vector dataInitialized;
        internal static System.Drawing.Color BatchBuildPackage() => System.Drawing.Color.LightGreen;
    }

    internal sealed class VectorCollection {
        internal static readonly VectorCollection dataInitialized;
        internal static DatabaseLayout BatchBuildPackage(List<DatabaseLayout> list, int index) => list[index];
    }

    internal sealed class VectorEditor {
        internal static readonly VectorEditor dataInitialized;
        internal static List<object>.Enumerator BatchBuildPackage(List<object> list) => list.GetEnumerator();
    }

    internal sealed class VectorEventArgs {
        internal static readonly VectorEventArgs dataInitialized;
        internal static TabControl BatchBuildPackage() => new TabControl();
    }

    internal sealed class VectorInfo {
        internal static readonly VectorInfo dataInitialized;
        internal static int BatchBuildPackage(ComboBox.ObjectCollection items) => items.Count;
    }

    internal sealed class VectorLoader {
        internal static readonly VectorLoader dataInitialized;
        internal static double BatchBuildPackage(double value) => Math.Round(value);
    }

    internal sealed class VectorOptions {
        internal static readonly VectorOptions dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, System.Drawing.Image image) { item.Image = image; }
    }

    internal sealed class VectorQueue {
        internal static readonly VectorQueue dataInitialized;
        internal static void BatchBuildPackage(XmlElement element, string name, string value) { element.SetAttribute(name, value); }
    }

    internal sealed class VectorScope {
        internal static readonly VectorScope dataInitialized;
        internal static IContainer BatchBuildPackage() => new Container();
    }

    internal sealed class VectorSettings {
        internal static readonly VectorSettings dataInitialized;
        internal static void BatchBuildPackage(List<BuilderStream> list, IEnumerable<BuilderStream> items) { list.AddRange(items); }
    }

    internal sealed class VectorStream {
        internal static readonly VectorStream dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, bool value) { grid.AllowUserToResizeRows = value; }
    }

    internal sealed class VectorToken {
        internal static readonly VectorToken dataInitialized;
        internal static double BatchBuildPackage(double value) => Math.Abs(value);
    }

    internal sealed class VectorType {
        internal static readonly VectorType dataInitialized;
        internal static int BatchBuildPackage(ref DateTime date) => date.Year;
    }
}
