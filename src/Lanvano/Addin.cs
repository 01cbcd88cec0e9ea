using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Addin {
        internal static readonly Addin dataInitialized;
        internal static void BatchBuildPackage<T>(List<T> list, T item) { list.Add(item); }
    }

    internal sealed class AddinContext {
        internal static readonly AddinContext dataInitialized;
        internal static void BatchBuildPackage(FolderBrowserDialog dialog, string value) { dialog.Description = value; }
    }

    internal sealed class AddinDictionary {
        internal static readonly AddinDictionary dataInitialized;
        internal static IEnumerable<netDxf.Entities.MText> BatchBuildPackage(netDxf.DxfDocument document) => document.MTexts;
    }

    internal sealed class AddinEventArgs {
        internal static readonly AddinEventArgs dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewSelectionMode value) { grid.SelectionMode = value; }
    }

    internal sealed class AddinInvoker {
        internal static readonly AddinInvoker dataInitialized;
        internal static XmlNode BatchBuildPackage(XmlNodeList list, int index) => list[index];
    }

    internal sealed class AddinLoader {
        internal static readonly AddinLoader dataInitialized;
        internal static bool BatchBuildPackage(RadioButton radioButton) => radioButton.Checked;
    }

    internal sealed class AddinResolver {
        internal static readonly AddinResolver dataInitialized;
        internal static object BatchBuildPackage() => new object();
    }

    internal sealed class AddinScope {
        internal static readonly AddinScope dataInitialized;
        internal static List<DeploymentEventArgs> BatchBuildPackage() => new List<DeploymentEventArgs>();
    }

    internal sealed class AddinService {
        internal static readonly AddinService dataInitialized;
        internal static StreamReader BatchBuildPackage(Stream stream) => new StreamReader(stream);
    }

    internal sealed class AddinSet {
        internal static readonly AddinSet dataInitialized;
        internal static XmlDeclaration BatchBuildPackage(XmlDocument document, string version, string encoding, string standalone) => document.CreateXmlDeclaration(version, encoding, standalone);
    }

    internal sealed class AddinSite {
        internal static readonly AddinSite dataInitialized;
        internal static List<string> BatchBuildPackage(List<string> list) => new List<string>(list);
    }

    internal sealed class AddinStack {
        internal static readonly AddinStack dataInitialized;
        internal static void BatchBuildPackage(Label label, ContentAlignment value) { label.TextAlign = value; }
    }

    internal sealed class AddinTable {
        internal static readonly AddinTable dataInitialized;
        internal static BuilderStream BatchBuildPackage(ref List<BuilderStream>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class AddinToken {
        internal static readonly AddinToken dataInitialized;
        internal static object BatchBuildPackage(ComboBox comboBox) => comboBox.SelectedItem;
    }
}
