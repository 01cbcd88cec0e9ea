using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Cache;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace a {
    internal sealed class ServerAttribute {
        internal static readonly ServerAttribute dataInitialized;
        internal static string BatchBuildPackage(netDxf.Entities.Text text) => text.Value;
    }

    internal sealed class ServerEditor {
        internal static readonly ServerEditor dataInitialized;
        internal static void BatchBuildPackage(WebClient client, RequestCachePolicy policy) { client.CachePolicy = policy; }
    }

    internal sealed class ServerInvoker {
        internal static readonly ServerInvoker dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown box, decimal value) { box.Minimum = value; }
    }

    internal sealed class ServerOptions {
        internal static readonly ServerOptions dataInitialized;
        internal static bool BatchBuildPackage(Dictionary<string, List<object>> dictionary, string key) => dictionary.ContainsKey(key);
    }

    internal sealed class ServerResolver {
        internal static readonly ServerResolver dataInitialized;
        internal static string BatchBuildPackage(string first, string second, string third) => string.Concat(first, second, third);
    }

    internal sealed class ServerScope {
        internal static readonly ServerScope dataInitialized;
        internal static ComponentResourceManager BatchBuildPackage(System.Type type) => new ComponentResourceManager(type);
    }

    internal sealed class ServerService {
        internal static readonly ServerService dataInitialized;
        internal static byte[] BatchBuildPackage(ICryptoTransform transform, byte[] input, int offset, int count) => transform.TransformFinalBlock(input, offset, count);
    }

    internal sealed class ServerSet {
        internal static readonly ServerSet dataInitialized;
        internal static void BatchBuildPackage(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }

    internal sealed class ServerType {
        internal static readonly ServerType dataInitialized;
        internal static void BatchBuildPackage(Control control, bool value) { control.AutoSize = value; }
    }
}
