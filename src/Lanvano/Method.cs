/*
 * Forwards number parsing and formatting, rich text box and font creation, dictionary lookup, XML
 * parsing, 8-byte decoding, DXF vertex reads and point creation, graphics disposal and web client
 * creation to the library. MethodManager is a struct with three public double fields that default
 * to 0. The classes beside it keep only unassigned static fields and hold no instance data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class MethodAttribute {
        internal static readonly MethodAttribute dataInitialized;
        /// <summary>
        /// double.Parse uses the current culture, so "1.5" can fail or be misread where the decimal
        /// separator is a comma.
        /// </summary>
        internal static double BatchBuildPackage(string value) => double.Parse(value);
    }

    internal sealed class MethodCollection {
        internal static readonly MethodCollection dataInitialized;
        /// <summary>
        /// Takes the value by ref to avoid a copy; the format decides the text, so "F2" on 3.14159
        /// gives "3.14".
        /// </summary>
        internal static string BatchBuildPackage(ref double value, string format) => value.ToString(format);
    }

    internal sealed class MethodConverter {
        internal static readonly MethodConverter dataInitialized;
        internal static RichTextBox BatchBuildPackage() => new RichTextBox();
    }

    internal sealed class MethodDesigner {
        protected internal static readonly MethodDesigner dataInitialized;
        /// <summary>
        /// Throws KeyNotFoundException when key is missing; GroupAttribute tests ContainsKey on the
        /// same dictionary type first.
        /// </summary>
        internal static int BatchBuildPackage(Dictionary<string, int> dictionary, string key) => dictionary[key];
    }

    internal sealed class MethodEventArgs {
        internal static readonly MethodEventArgs dataInitialized;
        internal static Font BatchBuildPackage(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet) => new Font(familyName, emSize, style, unit, gdiCharSet);
    }

    internal sealed class MethodHelper {
        protected internal static readonly MethodHelper dataInitialized;
        /// <summary>
        /// LoadXml parses a string rather than a file, discards any previous content and throws
        /// XmlException on bad markup.
        /// </summary>
        internal static void BatchBuildPackage(XmlDocument document, string xml) => document.LoadXml(xml);
    }

    internal sealed class MethodLayout {
        internal static readonly MethodLayout dataInitialized;
        /// <summary>
        /// Reads eight bytes at offset in machine byte order, so the array must hold offset + 8
        /// bytes.
        /// </summary>
        internal static double BatchBuildPackage(byte[] bytes, int offset) => BitConverter.ToDouble(bytes, offset);
    }

    internal struct MethodManager {
        public double dataInitialized;
        public double filterHeader;
        public double container;
    }

    internal sealed class MethodSerializer {
        protected internal static readonly MethodSerializer dataInitialized;
        internal static netDxf.Vector2 BatchBuildPackage(netDxf.Entities.LwPolylineVertex vertex) => vertex.Position;
    }

    internal sealed class MethodSettings {
        protected internal static readonly MethodSettings dataInitialized;
        internal static void BatchBuildPackage(Graphics graphics) => graphics.Dispose();
    }

    internal sealed class MethodSite {
        internal static readonly MethodSite dataInitialized;
        internal static System.Net.WebClient BatchBuildPackage() => new System.Net.WebClient();
    }

    internal sealed class MethodType {
        internal static readonly MethodType dataInitialized;
        internal static netDxf.Entities.Point BatchBuildPackage(double x, double y, double z) => new netDxf.Entities.Point(x, y, z);
    }
}
