/*
 * Wraps tooltip creation and delay, XPath selection, DES IV assignment, list enumeration, request
 * credentials, grid borders, tool strip sizes, worker cancellation, dictionary checks, native
 * string reads and DXF document creation. Network has no method. Each class's static
 * dataInitialized is left unassigned and stays null, so the classes carry no state between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Network {
        protected internal static readonly Network dataInitialized;
    }

    internal sealed class NetworkConverter {
        protected internal static readonly NetworkConverter dataInitialized;
        /// <summary>
        /// InitialDelay is the hover time in milliseconds before the tip appears, so 500 means half
        /// a second.
        /// </summary>
        internal static void BatchBuildPackage(ToolTip toolTip, int value) => toolTip.InitialDelay = value;
    }

    internal sealed class NetworkEventArgs {
        protected internal static readonly NetworkEventArgs dataInitialized;
        /// <summary>
        /// SelectSingleNode returns the first node matching the XPath, or null when none does.
        /// </summary>
        internal static XmlNode BatchBuildPackage(XmlNode node, string xpath) => node.SelectSingleNode(xpath);
    }

    internal sealed class NetworkHelper {
        protected internal static readonly NetworkHelper dataInitialized;
        /// <summary>
        /// DES works on 64-bit blocks, so the IV must be exactly 8 bytes or the setter throws
        /// CryptographicException.
        /// </summary>
        internal static void BatchBuildPackage(System.Security.Cryptography.DESCryptoServiceProvider des, byte[] iv) => des.IV = iv;
    }

    internal sealed class NetworkInvoker {
        protected internal static readonly NetworkInvoker dataInitialized;
        /// <summary>
        /// The enumerator is a struct returned by value; it must be stored and advanced by ref, as
        /// MemoryDesigner and PaneResolver do.
        /// </summary>
        internal static List<BuilderStream>.Enumerator BatchBuildPackage(List<BuilderStream> list) => list.GetEnumerator();
    }

    internal sealed class NetworkLayout {
        protected internal static readonly NetworkLayout dataInitialized;
        internal static void BatchBuildPackage(System.Net.HttpWebRequest request, System.Net.ICredentials credentials) => request.Credentials = credentials;
    }

    internal sealed class NetworkLoader {
        internal static readonly NetworkLoader dataInitialized;
        /// <summary>
        /// Passing the container ties the tooltip's lifetime to it, so disposing the container
        /// disposes the tooltip.
        /// </summary>
        internal static ToolTip BatchBuildPackage(IContainer container) => new ToolTip(container);
    }

    internal sealed class NetworkOptions {
        protected internal static readonly NetworkOptions dataInitialized;
        /// <summary>
        /// SelectNodes returns a list of every node matching the XPath, with no entries when
        /// nothing matches.
        /// </summary>
        internal static XmlNodeList BatchBuildPackage(XmlNode node, string xpath) => node.SelectNodes(xpath);
    }

    internal sealed class NetworkScope {
        protected internal static readonly NetworkScope dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, BorderStyle style) => grid.BorderStyle = style;
    }

    internal sealed class NetworkSettings {
        protected internal static readonly NetworkSettings dataInitialized;
        internal static void BatchBuildPackage(ToolStripItem item, Size size) => item.Size = size;
    }

    internal sealed class NetworkSite {
        protected internal static readonly NetworkSite dataInitialized;
        /// <summary>
        /// This allows CancelAsync, but the DoWork code must still check CancellationPending to
        /// stop.
        /// </summary>
        internal static void BatchBuildPackage(BackgroundWorker worker, bool value) => worker.WorkerSupportsCancellation = value;
    }

    /// <summary>
    /// Within Lanvano, NetworkStream shadows System.Net.Sockets.NetworkStream, so socket code here
    /// needs the full name.
    /// </summary>
    internal sealed class NetworkStream {
        protected internal static readonly NetworkStream dataInitialized;
        internal static bool BatchBuildPackage(Dictionary<string, string> dictionary, string key) => dictionary.ContainsKey(key);
    }

    internal sealed class NetworkToken {
        internal static readonly NetworkToken dataInitialized;
        /// <summary>
        /// Reads bytes up to the first null terminator as ANSI text; a zero pointer gives null.
        /// </summary>
        internal static string BatchBuildPackage(IntPtr pointer) => System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pointer);
    }

    internal sealed class NetworkType {
        internal static readonly NetworkType dataInitialized;
        internal static netDxf.DxfDocument BatchBuildPackage() => new netDxf.DxfDocument();
    }
}
