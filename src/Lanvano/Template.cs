using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace a {
    internal sealed class Template {
        internal static readonly Template dataInitialized;
        internal static List<netDxf.Entities.LwPolylineVertex> BatchBuildPackage(netDxf.Entities.LwPolyline polyline) => polyline.Vertexes;
    }

    internal sealed class TemplateContext {
        internal static readonly TemplateContext dataInitialized;
        internal static System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Text> BatchBuildPackage(netDxf.DxfDocument document) => document.Texts;
    }

    internal sealed class TemplateDesigner {
        internal static readonly TemplateDesigner dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewCellMouseEventHandler handler) { grid.ColumnHeaderMouseClick += handler; }
    }

    internal sealed class TemplateEventArgs {
        internal static readonly TemplateEventArgs dataInitialized;
        internal static void BatchBuildPackage(Control control, System.Drawing.Size size) { control.Size = size; }
    }

    internal sealed class TemplateHelper {
        internal static readonly TemplateHelper dataInitialized;
        internal static double BatchBuildPackage(double x, double y) => System.Math.Pow(x, y);
    }

    internal sealed class TemplateInvoker {
        internal static readonly TemplateInvoker dataInitialized;
        internal static int BatchBuildPackage(DataGridViewCellEventArgs e) => e.ColumnIndex;
    }

    internal sealed class TemplateOptions {
        internal static readonly TemplateOptions dataInitialized;
        internal static System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Polyline> BatchBuildPackage(netDxf.DxfDocument document) => document.Polylines;
    }

    internal sealed class TemplateProvider {
        internal static readonly TemplateProvider dataInitialized;
        internal static void BatchBuildPackage(string path) { File.Delete(path); }
    }

    internal sealed class TemplateScope {
        internal static readonly TemplateScope dataInitialized;
        internal static string BatchBuildPackage(TextReader reader) => reader.ReadToEnd();
    }

    internal sealed class TemplateService {
        internal static readonly TemplateService dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.Line line, netDxf.Vector3 point) { line.StartPoint = point; }
    }
}
