/*
 * Wraps DXF text enumeration, vector and polyline access, XML import and root access, assembly
 * names, list range adds, integer parsing, type lookup, cosine, message boxes and list removal.
 * OptionsInfo and OptionsType both call AddRange, one for strings and one for LineLoader items.
 * OptionsScope returns a dictionary's key view for any value type. OptionsSet has no method, and
 * no static field is assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class OptionsAttribute {
        protected internal static readonly OptionsAttribute dataInitialized;
        internal static IEnumerator<netDxf.Entities.Text> BatchBuildPackage(IEnumerable<netDxf.Entities.Text> texts) => texts.GetEnumerator();
    }

    internal sealed class OptionsCollection {
        internal static readonly OptionsCollection dataInitialized;
        /// <summary>
        /// The vector is a struct taken by ref, so X is read in place without copying it.
        /// </summary>
        internal static double BatchBuildPackage(ref netDxf.Vector2 vector) => vector.X;
    }

    internal sealed class OptionsConverter {
        protected internal static readonly OptionsConverter dataInitialized;
        /// <summary>
        /// The imported copy belongs to document but has no parent until it is appended; deep true
        /// copies its whole subtree.
        /// </summary>
        internal static XmlNode BatchBuildPackage(XmlDocument document, XmlNode node, bool deep) => document.ImportNode(node, deep);
    }

    internal sealed class OptionsEditor {
        protected internal static readonly OptionsEditor dataInitialized;
        internal static string BatchBuildPackage(System.Reflection.Assembly assembly) => assembly.FullName;
    }

    internal sealed class OptionsInfo {
        protected internal static readonly OptionsInfo dataInitialized;
        internal static void BatchBuildPackage(List<string> list, IEnumerable<string> items) => list.AddRange(items);
    }

    internal sealed class OptionsInvoker {
        internal static readonly OptionsInvoker dataInitialized;
        /// <summary>
        /// int.Parse throws FormatException for non-numeric text and OverflowException beyond the
        /// Int32 range, as for "3000000000".
        /// </summary>
        internal static int BatchBuildPackage(string value) => int.Parse(value);
    }

    internal sealed class OptionsLoader {
        protected internal static readonly OptionsLoader dataInitialized;
        /// <summary>
        /// DocumentElement is null while the document has no root element.
        /// </summary>
        internal static XmlElement BatchBuildPackage(XmlDocument document) => document.DocumentElement;
    }

    internal sealed class OptionsOptions {
        internal static readonly OptionsOptions dataInitialized;
        internal static Type BatchBuildPackage(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal sealed class OptionsProvider {
        internal static readonly OptionsProvider dataInitialized;
        /// <summary>
        /// Math.Cos takes radians: Cos(0) is 1 and Cos(Math.PI) is -1.
        /// </summary>
        internal static double BatchBuildPackage(double value) => Math.Cos(value);
    }

    internal sealed class OptionsSet {
        internal static readonly OptionsSet dataInitialized;
    }

    internal sealed class OptionsSettings {
        protected internal static readonly OptionsSettings dataInitialized;
        /// <summary>
        /// A closed polyline adds a segment from the last vertex back to the first.
        /// </summary>
        internal static void BatchBuildPackage(netDxf.Entities.LwPolyline polyline, bool value) => polyline.IsClosed = value;
    }

    internal sealed class OptionsStack {
        internal static readonly OptionsStack dataInitialized;
        /// <summary>
        /// The box is modal and blocks until the user picks a button, whose DialogResult is
        /// returned.
        /// </summary>
        internal static DialogResult BatchBuildPackage(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    internal sealed class OptionsStream {
        protected internal static readonly OptionsStream dataInitialized;
        /// <summary>
        /// RemoveAt shifts later items down by one, so removing inside a forward index loop skips
        /// the next item.
        /// </summary>
        internal static void BatchBuildPackage(List<BuilderStream> list, int index) => list.RemoveAt(index);
    }

    internal sealed class OptionsType {
        protected internal static readonly OptionsType dataInitialized;
        internal static void BatchBuildPackage(List<LineLoader> list, IEnumerable<LineLoader> items) => list.AddRange(items);
    }

    internal sealed class OptionsScope {
        internal static readonly OptionsScope dataInitialized;
        /// <summary>
        /// The key collection is a live view that reflects later adds and removes, and changing the
        /// dictionary while enumerating it throws.
        /// </summary>
        internal static Dictionary<string, T>.KeyCollection BatchBuildPackage<T>(Dictionary<string, T> dictionary) => dictionary.Keys;
    }
}
