using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    internal sealed class BitmapCollection {
        internal static readonly BitmapCollection dataInitialized;
        internal static int BatchBuildPackage(List<netDxf.Entities.MLineVertex> list) => list.Count;
    }

    internal sealed class BitmapEventArgs {
        internal static readonly BitmapEventArgs dataInitialized;
        internal static DataGridViewSelectedCellCollection BatchBuildPackage(DataGridView grid) => grid.SelectedCells;
    }

    internal sealed class BitmapInfo {
        internal static readonly BitmapInfo dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, bool value) { grid.RowHeadersVisible = value; }
    }

    internal sealed class BitmapLoader {
        internal static readonly BitmapLoader dataInitialized;
        internal static Dictionary<string, int> BatchBuildPackage() => new Dictionary<string, int>();
    }

    internal sealed class BitmapManager {
        internal static readonly BitmapManager dataInitialized;
        internal static List<ImageInfo> BatchBuildPackage() => new List<ImageInfo>();
    }

    internal sealed class BitmapOptions {
        internal static readonly BitmapOptions dataInitialized;
        internal static List<ControlSerializer> BatchBuildPackage() => new List<ControlSerializer>();
    }

    internal sealed class BitmapSet {
        internal static readonly BitmapSet dataInitialized;
        internal static int BatchBuildPackage(ref DateTime date) => date.Day;
    }

    internal sealed class BitmapToken {
        internal static readonly BitmapToken dataInitialized;
        internal static LineLoader BatchBuildPackage(ref List<LineLoader>.Enumerator enumerator) => enumerator.Current;
    }
}
