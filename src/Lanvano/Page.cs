/*
 * Wraps the default encoding, vector reads, vertex and location updates, request content types,
 * substring search, list indexing, unmanaged memory copies, form load events, control refresh,
 * culture-specific resource strings and XML namespace reads. PageInfo sets ContentType on any
 * WebRequest, while DirectoryInfo sets it only on an HttpWebRequest. PageInvoker repeats
 * DomainFactory's IndexOf. The static dataInitialized fields are never assigned and hold null.
 */
namespace a {
    internal sealed class Page {
        internal static readonly Page dataInitialized;
        /// <summary>
        /// Encoding.Default depends on the runtime and system settings, so text written and read
        /// with it can differ between machines.
        /// </summary>
        internal static System.Text.Encoding BatchBuildPackage() => System.Text.Encoding.Default;
    }

    internal sealed class PageAttribute {
        internal static readonly PageAttribute dataInitialized;
    }

    internal sealed class PageFactory {
        internal static readonly PageFactory dataInitialized;
        /// <summary>
        /// Takes the struct by ref so Y is read in place.
        /// </summary>
        internal static double BatchBuildPackage(ref netDxf.Vector3 vector) => vector.Y;
    }

    internal sealed class PageHelper {
        protected internal static readonly PageHelper dataInitialized;
        internal static void BatchBuildPackage(netDxf.Entities.PolylineVertex vertex, netDxf.Vector3 value) { vertex.Position = value; }
    }

    internal sealed class PageInfo {
        protected internal static readonly PageInfo dataInitialized;
        internal static void BatchBuildPackage(System.Net.WebRequest request, string value) { request.ContentType = value; }
    }

    internal sealed class PageInvoker {
        protected internal static readonly PageInvoker dataInitialized;
        internal static int BatchBuildPackage(string text, string value) => text.IndexOf(value);
    }

    internal sealed class PageLoader {
        protected internal static readonly PageLoader dataInitialized;
        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is below zero or not below Count.
        /// </summary>
        internal static int BatchBuildPackage(System.Collections.Generic.List<int> list, int index) => list[index];
    }

    internal sealed class PageManager {
        protected internal static readonly PageManager dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Control control, System.Drawing.Point value) { control.Location = value; }
    }

    internal sealed class PageService {
        internal static readonly PageService dataInitialized;
        /// <summary>
        /// Copies length bytes from unmanaged memory at source into destination, starting at
        /// startIndex, so destination must hold at least startIndex + length bytes.
        /// </summary>
        internal static void BatchBuildPackage(System.IntPtr source, byte[] destination, int startIndex, int length) { System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length); }
    }

    internal sealed class PageSettings {
        internal static readonly PageSettings dataInitialized;
    }

    internal sealed class PageSite {
        internal static readonly PageSite dataInitialized;
        /// <summary>
        /// Load fires once, before the form is first shown, so the handler must be attached before
        /// Show.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.Form form, System.EventHandler handler) { form.Load += handler; }
    }

    internal sealed class PageStack {
        protected internal static readonly PageStack dataInitialized;
        /// <summary>
        /// Refresh invalidates the control and its children and repaints them at once rather than
        /// waiting for the next paint message.
        /// </summary>
        internal static void BatchBuildPackage(System.Windows.Forms.Control control) { control.Refresh(); }
    }

    internal sealed class PageStream {
        protected internal static readonly PageStream dataInitialized;
        /// <summary>
        /// culture selects the language of the string, falling back to neutral resources, and a
        /// missing name gives null.
        /// </summary>
        internal static string BatchBuildPackage(System.Resources.ResourceManager resources, string name, System.Globalization.CultureInfo culture) => resources.GetString(name, culture);
    }

    internal sealed class PageToken {
        protected internal static readonly PageToken dataInitialized;
        internal static string BatchBuildPackage(System.Xml.XmlNode node) => node.NamespaceURI;
    }
}
