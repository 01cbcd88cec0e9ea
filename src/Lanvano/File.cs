/*
 * Gathers static wrappers for combo box creation, form closing, timer repetition, DXF vertex
 * enumeration, list copying, dictionary adds, list box counts, XML text, special folder paths,
 * ping status and MText enumeration. FileSite is the only type with instance data: a struct of
 * eight public ushort fields that start at zero and have no methods. The class-level
 * dataInitialized fields are static, readonly and never assigned, so they hold null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class FileCollection {
        internal static readonly FileCollection dataInitialized;
        internal static ComboBox BatchBuildPackage() => new ComboBox();
    }

    internal sealed class FileDesigner {
        internal static readonly FileDesigner dataInitialized;
        /// <summary>
        /// Close raises FormClosing, and a handler that sets Cancel keeps the form open.
        /// </summary>
        internal static void BatchBuildPackage(Form form) => form.Close();
    }

    internal sealed class FileEventArgs {
        protected internal static readonly FileEventArgs dataInitialized;
        /// <summary>
        /// With AutoReset false the timer raises Elapsed once and then stops until it is started
        /// again.
        /// </summary>
        internal static void BatchBuildPackage(System.Timers.Timer timer, bool value) => timer.AutoReset = value;
    }

    internal sealed class FileFactory {
        protected internal static readonly FileFactory dataInitialized;
        internal static List<netDxf.Entities.PolylineVertex>.Enumerator BatchBuildPackage(List<netDxf.Entities.PolylineVertex> list) => list.GetEnumerator();
    }

    /// <summary>
    /// Within Lanvano, FileInfo, FileStream and the other names here shadow the System.IO types of
    /// the same name. Code in this namespace must write System.IO.FileInfo or System.IO.FileStream
    /// to reach the library types.
    /// </summary>
    internal sealed class FileInfo {
        protected internal static readonly FileInfo dataInitialized;
        /// <summary>
        /// ToArray copies the elements, so later changes to the list do not reach the returned
        /// array.
        /// </summary>
        internal static string[] BatchBuildPackage(List<string> list) => list.ToArray();
    }

    internal sealed class FileList {
        protected internal static readonly FileList dataInitialized;
        /// <summary>
        /// Add throws ArgumentException when key is already present, so a second entry with the
        /// same key fails here.
        /// </summary>
        internal static void BatchBuildPackage(Dictionary<string, string> dictionary, string key, string value) => dictionary.Add(key, value);
    }

    internal sealed class FileLoader {
        protected internal static readonly FileLoader dataInitialized;
        internal static int BatchBuildPackage(ListBox.ObjectCollection items) => items.Count;
    }

    internal sealed class FileScope {
        protected internal static readonly FileScope dataInitialized;
        internal static void BatchBuildPackage(List<netDxf.Entities.LwPolylineVertex> list, netDxf.Entities.LwPolylineVertex item) => list.Add(item);
    }

    internal sealed class FileSerializer {
        protected internal static readonly FileSerializer dataInitialized;
        internal static string BatchBuildPackage(XmlNode node) => node.InnerText;
    }

    internal sealed class FileSettings {
        internal static readonly FileSettings dataInitialized;
        /// <summary>
        /// GetFolderPath resolves the folder for the current user on the current platform.
        /// </summary>
        internal static string BatchBuildPackage(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }

    internal struct FileSite {
        public ushort dataInitialized;
        public ushort filterHeader;
        public ushort container;
        public ushort optionsHeader;
        public ushort variableLength;
        public ushort nameEnabled;
        public ushort syncObjectEnabled;
        public ushort captionDisposed;
    }

    internal sealed class FileStream {
        protected internal static readonly FileStream dataInitialized;
        /// <summary>
        /// Status is IPStatus.Success when an echo reply arrived; timeouts and unreachable hosts
        /// come back as other IPStatus values rather than as exceptions.
        /// </summary>
        internal static System.Net.NetworkInformation.IPStatus BatchBuildPackage(System.Net.NetworkInformation.PingReply reply) => reply.Status;
    }

    internal sealed class FileTable {
        protected internal static readonly FileTable dataInitialized;
        internal static netDxf.Entities.MText BatchBuildPackage(IEnumerator<netDxf.Entities.MText> enumerator) => enumerator.Current;
    }
}
