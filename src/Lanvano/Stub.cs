using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace a {
    internal sealed class StubEditor {
        internal static readonly StubEditor dataInitialized;
        internal static FunctionToken BatchBuildPackage(List<FunctionToken> list, int index) => list[index];
    }

    internal sealed class StubInvoker {
        internal static readonly StubInvoker dataInitialized;
        internal static bool BatchBuildPackage(string a, string b) => a != b;
    }

    internal sealed class StubLoader {
        internal static readonly StubLoader dataInitialized;
        internal static void BatchBuildPackage(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); }
    }

    internal sealed class StubProvider {
        internal static readonly StubProvider dataInitialized;
        internal static EventArgs BatchBuildPackage() => new EventArgs();
    }

    internal sealed class StubSerializer {
        internal static readonly StubSerializer dataInitialized;
        internal static void BatchBuildPackage(XmlNode node, string text) { node.InnerText = text; }
    }

    internal sealed class StubSettings {
        internal static readonly StubSettings dataInitialized;
        internal static string BatchBuildPackage(object first, object second) => string.Concat(first, second);
    }

    internal sealed class StubToken {
        internal static readonly StubToken dataInitialized;
        internal static IEnumerator<netDxf.Entities.Polyline> BatchBuildPackage(IEnumerable<netDxf.Entities.Polyline> items) => items.GetEnumerator();
    }
}
