/*
 * Wraps message pumping, DXF multiline access, view modes, file dialog and thread creation, list
 * appends and MText construction. NodeAttribute is a struct with a single public int field that
 * defaults to 0. The classes keep only static fields that no code sets.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    internal struct NodeAttribute {
        public int dataInitialized;
    }

    internal sealed class NodeContext {
        internal static readonly NodeContext dataInitialized;
    }

    internal sealed class NodeDesigner {
        internal static readonly NodeDesigner dataInitialized;
        /// <summary>
        /// DoEvents processes pending window messages on the calling thread, so other handlers,
        /// including ones that close forms, can run before this returns.
        /// </summary>
        internal static void BatchBuildPackage() => Application.DoEvents();
    }

    internal sealed class NodeHelper {
        protected internal static readonly NodeHelper dataInitialized;
        internal static IEnumerable<netDxf.Entities.MLine> BatchBuildPackage(netDxf.DxfDocument document) => document.MLines;
    }

    internal sealed class NodeOptions {
        protected internal static readonly NodeOptions dataInitialized;
        internal static void BatchBuildPackage(netDxf.Tables.View view, netDxf.Tables.ViewMode mode) => view.ViewMode = mode;
    }

    internal sealed class NodeResolver {
        internal static readonly NodeResolver dataInitialized;
        internal static OpenFileDialog BatchBuildPackage() => new OpenFileDialog();
    }

    internal sealed class NodeSettings {
        internal static readonly NodeSettings dataInitialized;
        /// <summary>
        /// The thread is created but not started; Start(object) must be called, and its argument
        /// reaches the delegate.
        /// </summary>
        internal static System.Threading.Thread BatchBuildPackage(System.Threading.ParameterizedThreadStart start) => new System.Threading.Thread(start);
    }

    internal sealed class NodeSite {
        protected internal static readonly NodeSite dataInitialized;
    }

    internal sealed class NodeToken {
        protected internal static readonly NodeToken dataInitialized;
        internal static void BatchBuildPackage(List<ControlSerializer> list, ControlSerializer item) => list.Add(item);
    }

    internal sealed class NodeType {
        internal static readonly NodeType dataInitialized;
        /// <summary>
        /// height sets the text height, and rectangleWidth sets the width at which lines wrap.
        /// </summary>
        internal static netDxf.Entities.MText BatchBuildPackage(string text, netDxf.Vector3 position, double height, double rectangleWidth) => new netDxf.Entities.MText(text, position, height, rectangleWidth);
    }
}
