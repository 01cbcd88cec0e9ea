using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace a {
    internal sealed class StreamAttribute {
        internal static readonly StreamAttribute dataInitialized;
        internal static bool BatchBuildPackage(ref List<netDxf.Entities.MLineVertex>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class StreamCollection {
        internal static readonly StreamCollection dataInitialized;
        internal static System.Drawing.Graphics BatchBuildPackage(System.Drawing.Image image) => System.Drawing.Graphics.FromImage(image);
    }

    internal sealed class StreamConverter {
        internal static readonly StreamConverter dataInitialized;
        internal static int BatchBuildPackage(DataGridViewColumnCollection columns, DataGridViewColumn column) => columns.Add(column);
    }

    internal sealed class StreamEventArgs {
        internal static readonly StreamEventArgs dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.Form form) { Application.Run(form); }
    }

    internal sealed class StreamFactory {
        internal static readonly StreamFactory dataInitialized;
        internal static System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Point> BatchBuildPackage(netDxf.DxfDocument document) => document.Points;
    }

    internal sealed class StreamHelper {
        internal static readonly StreamHelper dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown box, decimal value) { box.Value = value; }
    }

    internal sealed class StreamLayout {
        internal static readonly StreamLayout dataInitialized;
        internal static Stream BatchBuildPackage(BinaryReader reader) => reader.BaseStream;
    }

    internal sealed class StreamManager {
        internal static readonly StreamManager dataInitialized;
        internal static double BatchBuildPackage(Dictionary<string, double> dictionary, string key) => dictionary[key];
    }

    internal sealed class StreamProvider {
        internal static readonly StreamProvider dataInitialized;
        internal static Stream BatchBuildPackage(WebResponse response) => response.GetResponseStream();
    }

    internal sealed class StreamSet {
        internal static readonly StreamSet dataInitialized;
        internal static void BatchBuildPackage(TabPage page, int index) { page.TabIndex = index; }
    }

    internal sealed class StreamSettings {
        internal static readonly StreamSettings dataInitialized;
        internal static List<double> BatchBuildPackage() => new List<double>();
    }

    internal sealed class StreamTable {
        internal static readonly StreamTable dataInitialized;
        internal static double BatchBuildPackage(double value) => System.Math.Floor(value);
    }
}
