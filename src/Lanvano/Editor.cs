/*
 * Provides static single-call helpers for list slicing and creation, ArrayList enumeration,
 * FileInfo construction, string splitting, grid cell lookup, group box creation and list appends.
 * The generic EditorSettings method works for any element type, while EditorSet and EditorToken
 * are fixed to FunctionToken. EditorDesigner and EditorLayout carry only a static field that is
 * never assigned and stays null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    internal sealed class EditorConverter {
        protected internal static readonly EditorConverter dataInitialized;
        /// <summary>
        /// GetRange copies count elements from index into a new list; with a five-item list, index
        /// 3 with count 3 throws ArgumentException because only two items remain.
        /// </summary>
        internal static List<string> BatchBuildPackage(List<string> list, int index, int count) => list.GetRange(index, count);
    }

    internal sealed class EditorDesigner {
        internal static readonly EditorDesigner dataInitialized;
    }

    internal sealed class EditorFactory {
        protected internal static readonly EditorFactory dataInitialized;
        /// <summary>
        /// Changing the ArrayList while this enumerator is in use makes its next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        internal static IEnumerator BatchBuildPackage(ArrayList list) => list.GetEnumerator();
    }

    internal sealed class EditorInfo {
        internal static readonly EditorInfo dataInitialized;
        internal static System.IO.FileInfo BatchBuildPackage(string fileName) => new System.IO.FileInfo(fileName);
    }

    internal sealed class EditorLayout {
        protected internal static readonly EditorLayout dataInitialized;
    }

    internal sealed class EditorList {
        protected internal static readonly EditorList dataInitialized;
        /// <summary>
        /// With RemoveEmptyEntries, "a,,b" split on "," gives ["a","b"]; with None the empty middle
        /// entry is kept and three items come back.
        /// </summary>
        internal static string[] BatchBuildPackage(string value, string[] separator, StringSplitOptions options) => value.Split(separator, options);
    }

    internal sealed class EditorQueue {
        protected internal static readonly EditorQueue dataInitialized;
        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is outside the row's cell collection.
        /// </summary>
        internal static DataGridViewCell BatchBuildPackage(DataGridViewCellCollection cells, int index) => cells[index];
    }

    internal sealed class EditorResolver {
        internal static readonly EditorResolver dataInitialized;
        internal static GroupBox BatchBuildPackage() => new GroupBox();
    }

    internal sealed class EditorSet {
        protected internal static readonly EditorSet dataInitialized;
        internal static void BatchBuildPackage(List<FunctionToken> list, FunctionToken item) => list.Add(item);
    }

    internal sealed class EditorToken {
        internal static readonly EditorToken dataInitialized;
        internal static List<FunctionToken> BatchBuildPackage() => new List<FunctionToken>();
    }

    internal sealed class EditorSettings {
        internal static readonly EditorSettings dataInitialized;
        internal static void BatchBuildPackage<T>(List<T> list, T item) => list.Add(item);
    }
}
