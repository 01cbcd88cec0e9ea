/*
 * Wraps attribute removal, column width, assembly location, web client encoding, number
 * conversion, DXF vertex creation, string sorting and enumerator creation. PartitionEventArgs has
 * no method, and no class assigns its static field.
 */
namespace a {
    internal sealed class PartitionCollection {
        protected internal static readonly PartitionCollection dataInitialized;
        /// <summary>
        /// RemoveNamedItem returns the removed attribute, or null when no attribute has that name.
        /// </summary>
        internal static System.Xml.XmlNode BatchBuildPackage(System.Xml.XmlAttributeCollection attributes, string name) => attributes.RemoveNamedItem(name);
    }

    internal sealed class PartitionEventArgs {
        protected internal static readonly PartitionEventArgs dataInitialized;
    }

    internal sealed class PartitionFactory {
        protected internal static readonly PartitionFactory dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.DataGridViewColumn column, int value) { column.Width = value; }
    }

    internal sealed class PartitionInfo {
        internal static readonly PartitionInfo dataInitialized;
        /// <summary>
        /// CodeBase is a file URI rather than a plain path, so it may need converting before file
        /// APIs accept it.
        /// </summary>
        internal static string BatchBuildPackage(System.Reflection.Assembly assembly) => assembly.CodeBase;
    }

    internal sealed class PartitionLayout {
        internal static readonly PartitionLayout dataInitialized;
        internal static void BatchBuildPackage(System.Net.WebClient client, System.Text.Encoding value) { client.Encoding = value; }
    }

    internal sealed class PartitionScope {
        internal static readonly PartitionScope dataInitialized;
        internal static double BatchBuildPackage(object value) => System.Convert.ToDouble(value);
    }

    internal sealed class PartitionSite {
        internal static readonly PartitionSite dataInitialized;
        /// <summary>
        /// Bulge is the tangent of a quarter of the arc angle, so 0 gives a straight segment to the
        /// next vertex and 1 a half circle.
        /// </summary>
        internal static netDxf.Entities.LwPolylineVertex BatchBuildPackage(double x, double y, double bulge) => new netDxf.Entities.LwPolylineVertex(x, y, bulge);
    }

    internal sealed class PartitionStack {
        internal static readonly PartitionStack dataInitialized;
        /// <summary>
        /// Sorts in place using the current culture's string comparison.
        /// </summary>
        internal static void BatchBuildPackage(System.Collections.Generic.List<string> list) { list.Sort(); }
    }

    internal sealed class PartitionToken {
        internal static readonly PartitionToken dataInitialized;
        internal static System.Collections.Generic.List<LineLoader>.Enumerator BatchBuildPackage(System.Collections.Generic.List<LineLoader> list) => list.GetEnumerator();
    }
}
