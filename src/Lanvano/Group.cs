/*
 * Wraps grid cell styling, dictionary lookups and adds, crypto block sizes, list appends, regex
 * creation, logarithms, XML child lookup, DXF colors and multiline vertices, request streams and
 * binary reads. GroupSettings is generic and adds to a dictionary of any value type, while
 * GroupAttribute is tied to int values. GroupQueue and GroupSet declare only their static field,
 * which, like every such field in the file, stays null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Group {
        protected internal static readonly Group dataInitialized;
        /// <summary>
        /// Sets the fill behind cell content for whatever cells use this style.
        /// </summary>
        internal static void BatchBuildPackage(DataGridViewCellStyle style, Color color) => style.BackColor = color;
    }

    internal sealed class GroupAttribute {
        protected internal static readonly GroupAttribute dataInitialized;
        internal static bool BatchBuildPackage(Dictionary<string, int> dictionary, string key) => dictionary.ContainsKey(key);
    }

    internal sealed class GroupDesigner {
        protected internal static readonly GroupDesigner dataInitialized;
        /// <summary>
        /// For a DES transform the output block size is 8 bytes, the cipher's 64-bit block.
        /// </summary>
        internal static int BatchBuildPackage(System.Security.Cryptography.ICryptoTransform transform) => transform.OutputBlockSize;
    }

    internal sealed class GroupDictionary {
        protected internal static readonly GroupDictionary dataInitialized;
        internal static void BatchBuildPackage(List<DomainInvoker> list, DomainInvoker item) => list.Add(item);
    }

    internal sealed class GroupFactory {
        internal static readonly GroupFactory dataInitialized;
        /// <summary>
        /// The pattern is parsed when the Regex is built, so an invalid pattern throws
        /// ArgumentException here rather than when matching.
        /// </summary>
        internal static Regex BatchBuildPackage(string pattern, RegexOptions options) => new Regex(pattern, options);
    }

    internal sealed class GroupInfo {
        internal static readonly GroupInfo dataInitialized;
        /// <summary>
        /// Math.Log is the natural logarithm: Log(e) is 1, Log(0) is negative infinity and a
        /// negative input gives NaN.
        /// </summary>
        internal static double BatchBuildPackage(double value) => Math.Log(value);
    }

    internal sealed class GroupInvoker {
        protected internal static readonly GroupInvoker dataInitialized;
        /// <summary>
        /// The indexer returns the first child element whose name equals name, or null when none
        /// matches, so callers must check the result before using it.
        /// </summary>
        internal static XmlElement BatchBuildPackage(XmlNode node, string name) => node[name];
    }

    internal sealed class GroupList {
        internal static readonly GroupList dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Blue;
    }

    internal sealed class GroupOptions {
        protected internal static readonly GroupOptions dataInitialized;
        /// <summary>
        /// GetRequestStream opens the connection and can throw WebException; headers such as
        /// ContentType must be set before this call.
        /// </summary>
        internal static System.IO.Stream BatchBuildPackage(System.Net.HttpWebRequest request) => request.GetRequestStream();
    }

    internal sealed class GroupQueue {
        protected internal static readonly GroupQueue dataInitialized;
    }

    internal sealed class GroupSerializer {
        protected internal static readonly GroupSerializer dataInitialized;
        /// <summary>
        /// Alignment positions content inside each cell that uses this style, such as MiddleRight
        /// for numbers.
        /// </summary>
        internal static void BatchBuildPackage(DataGridViewCellStyle style, DataGridViewContentAlignment alignment) => style.Alignment = alignment;
    }

    internal sealed class GroupService {
        internal static readonly GroupService dataInitialized;
        internal static netDxf.AciColor BatchBuildPackage() => netDxf.AciColor.Red;
    }

    internal sealed class GroupSet {
        protected internal static readonly GroupSet dataInitialized;
    }

    internal sealed class GroupTable {
        protected internal static readonly GroupTable dataInitialized;
        /// <summary>
        /// Reads four bytes as a little-endian int and throws EndOfStreamException when fewer than
        /// four remain.
        /// </summary>
        internal static int BatchBuildPackage(System.IO.BinaryReader reader) => reader.ReadInt32();
    }

    internal sealed class GroupToken {
        protected internal static readonly GroupToken dataInitialized;
        internal static List<netDxf.Entities.MLineVertex> BatchBuildPackage(netDxf.Entities.MLine mline) => mline.Vertexes;
    }

    internal sealed class GroupSettings {
        internal static readonly GroupSettings dataInitialized;
        internal static void BatchBuildPackage<T>(Dictionary<string, T> dictionary, string key, T value) => dictionary.Add(key, value);
    }
}
