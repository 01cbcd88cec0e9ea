/*
 * Forwards XML attribute enumeration and node counts, request timeouts, control padding, line
 * start points, line reads, four-part string joining, stream lengths and grid row indexes to the
 * library. IconInfo, IconSerializer and IconSet have no method. No class gives its static
 * dataInitialized field a value, so each field holds null.
 */
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace a {
    /// <summary>
    /// Within Lanvano, Icon shadows System.Drawing.Icon. Drawing code here must qualify the library
    /// type to use it.
    /// </summary>
    internal sealed class Icon {
        protected internal static readonly Icon dataInitialized;
        internal static IEnumerator BatchBuildPackage(XmlAttributeCollection attributes) => attributes.GetEnumerator();
    }

    internal sealed class IconAttribute {
        protected internal static readonly IconAttribute dataInitialized;
        /// <summary>
        /// Timeout is in milliseconds and covers GetResponse and GetRequestStream, while the
        /// separate ReadWriteTimeout is set through DomainSet.
        /// </summary>
        internal static void BatchBuildPackage(System.Net.HttpWebRequest request, int timeout) => request.Timeout = timeout;
    }

    internal sealed class IconContext {
        protected internal static readonly IconContext dataInitialized;
        internal static void BatchBuildPackage(Control control, Padding padding) => control.Padding = padding;
    }

    internal sealed class IconDesigner {
        protected internal static readonly IconDesigner dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.Line line) => line.StartPoint;
    }

    internal sealed class IconDictionary {
        protected internal static readonly IconDictionary dataInitialized;
        /// <summary>
        /// ReadLine returns null once the reader is at end of stream, which tells a read loop to
        /// stop; the line terminator is not included.
        /// </summary>
        internal static string BatchBuildPackage(System.IO.StreamReader reader) => reader.ReadLine();
    }

    internal sealed class IconEditor {
        internal static readonly IconEditor dataInitialized;
        /// <summary>
        /// Null arguments count as empty, so ("a", null, "b", "c") gives "abc".
        /// </summary>
        internal static string BatchBuildPackage(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }

    internal sealed class IconFactory {
        protected internal static readonly IconFactory dataInitialized;
        /// <summary>
        /// Length throws NotSupportedException on streams that cannot seek, such as most network
        /// streams.
        /// </summary>
        internal static long BatchBuildPackage(System.IO.Stream stream) => stream.Length;
    }

    internal sealed class IconInfo {
        internal static readonly IconInfo dataInitialized;
    }

    internal sealed class IconResolver {
        protected internal static readonly IconResolver dataInitialized;
        internal static int BatchBuildPackage(XmlNodeList list) => list.Count;
    }

    internal sealed class IconSerializer {
        internal static readonly IconSerializer dataInitialized;
    }

    internal sealed class IconSet {
        protected internal static readonly IconSet dataInitialized;
    }

    internal sealed class IconSettings {
        protected internal static readonly IconSettings dataInitialized;
        /// <summary>
        /// RowIndex is -1 when the event comes from the column header.
        /// </summary>
        internal static int BatchBuildPackage(DataGridViewCellEventArgs e) => e.RowIndex;
    }
}
