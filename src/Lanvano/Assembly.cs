using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace a {
    internal sealed class AssemblyAttribute {
        internal static readonly AssemblyAttribute dataInitialized;
        internal static int BatchBuildPackage(ICryptoTransform transform, byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) => transform.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }

    internal sealed class AssemblyDictionary {
        internal static readonly AssemblyDictionary dataInitialized;
        internal static void BatchBuildPackage(System.Drawing.Image image) { image.Dispose(); }
    }

    internal sealed class AssemblyEventArgs {
        internal static readonly AssemblyEventArgs dataInitialized;
        internal static Stream BatchBuildPackage(WebClient client, string address) => client.OpenRead(address);
    }

    internal sealed class AssemblyHelper {
        internal static readonly AssemblyHelper dataInitialized;
        internal static Point BatchBuildPackage(MouseEventArgs e) => e.Location;
    }

    internal sealed class AssemblyInfo {
        internal static readonly AssemblyInfo dataInitialized;
        internal static Dictionary<string, List<string>>.KeyCollection BatchBuildPackage(Dictionary<string, List<string>> dictionary) => dictionary.Keys;
    }

    internal sealed class AssemblyInvoker {
        internal static readonly AssemblyInvoker dataInitialized;
        internal static void BatchBuildPackage(TextBoxBase textBox, bool value) { textBox.ReadOnly = value; }
    }

    internal sealed class AssemblyList {
        internal static readonly AssemblyList dataInitialized;
        internal static int BatchBuildPackage(WebExceptionStatus status) => (int)status;
    }

    internal sealed class AssemblyLoader {
        internal static readonly AssemblyLoader dataInitialized;
        internal static string BatchBuildPackage(string path) => Path.GetExtension(path);
    }

    internal sealed class AssemblyOptions {
        internal static readonly AssemblyOptions dataInitialized;
        internal static System.Timers.Timer BatchBuildPackage(double interval) => new System.Timers.Timer(interval);
    }

    internal sealed class AssemblyService {
        internal static readonly AssemblyService dataInitialized;
        internal static DatabaseLayout BatchBuildPackage(ref List<DatabaseLayout>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class AssemblyTable {
        internal static readonly AssemblyTable dataInitialized;
        internal static bool BatchBuildPackage(ref List<LineLoader>.Enumerator enumerator) => enumerator.MoveNext();
    }
}
