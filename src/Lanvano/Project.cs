namespace a {
    internal sealed class ProjectAttribute {
        internal static readonly ProjectAttribute dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.Text text) => text.Position;
    }

    internal sealed class ProjectEventArgs {
        internal static readonly ProjectEventArgs dataInitialized;
        internal static System.Collections.Generic.List<double> BatchBuildPackage(System.Collections.Generic.List<System.Collections.Generic.List<double>> list, int index) => list[index];
    }

    internal sealed class ProjectLoader {
        internal static readonly ProjectLoader dataInitialized;
        internal static System.Windows.Forms.MaskedTextBox BatchBuildPackage() => new System.Windows.Forms.MaskedTextBox();
    }

    internal sealed class ProjectManager {
        internal static readonly ProjectManager dataInitialized;
        internal static double BatchBuildPackage(double y, double x) => System.Math.Atan2(y, x);
    }

    internal sealed class ProjectService {
        internal static readonly ProjectService dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, bool value) { form.MaximizeBox = value; }
    }

    internal sealed class ProjectSettings {
        internal static readonly ProjectSettings dataInitialized;
        internal static string BatchBuildPackage(string path1, string path2) => System.IO.Path.Combine(path1, path2);
    }

    internal sealed class ProjectStream {
        internal static readonly ProjectStream dataInitialized;
        internal static string BatchBuildPackage(System.Windows.Forms.Control control) => control.Text;
    }

    internal sealed class ProjectType {
        internal static readonly ProjectType dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TextBox box, System.Windows.Forms.HorizontalAlignment value) { box.TextAlign = value; }
    }
}
