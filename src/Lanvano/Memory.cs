/*
 * Holds static wrappers for dictionary checks, column read-only flags, enumerator advancing, digit
 * tests, monitor release, tab stops, XML loading, 64-bit encoding, request proxies and control
 * text. MemoryInvoker makes the same TabStop assignment as ImageResolver in Image.cs, and
 * MemoryDictionary makes the same digit test as ImageStack. MemoryService has no method, and no
 * static field here is assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Memory {
        protected internal static readonly Memory dataInitialized;
        internal static bool BatchBuildPackage(Dictionary<string, object> dictionary, string key) => dictionary.ContainsKey(key);
    }

    internal sealed class MemoryAttribute {
        protected internal static readonly MemoryAttribute dataInitialized;
        internal static void BatchBuildPackage(DataGridViewColumn column, bool value) => column.ReadOnly = value;
    }

    internal sealed class MemoryDesigner {
        internal static readonly MemoryDesigner dataInitialized;
        /// <summary>
        /// Taken by ref because List&lt;T&gt;.Enumerator is a struct; a by-value copy would advance
        /// and leave the caller's loop where it was.
        /// </summary>
        internal static bool BatchBuildPackage(ref List<BuilderStream>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class MemoryDictionary {
        internal static readonly MemoryDictionary dataInitialized;
        internal static bool BatchBuildPackage(char c) => char.IsDigit(c);
    }

    internal sealed class MemoryFactory {
        internal static readonly MemoryFactory dataInitialized;
        /// <summary>
        /// Monitor.Exit must run on the thread that entered the lock on the same object, or it
        /// throws SynchronizationLockException.
        /// </summary>
        internal static void BatchBuildPackage(object lockObject) => System.Threading.Monitor.Exit(lockObject);
    }

    internal sealed class MemoryInvoker {
        protected internal static readonly MemoryInvoker dataInitialized;
        internal static void BatchBuildPackage(Control control, bool value) => control.TabStop = value;
    }

    internal sealed class MemoryLoader {
        protected internal static readonly MemoryLoader dataInitialized;
        /// <summary>
        /// Load reads and parses the whole file, replaces any earlier content of the document and
        /// throws XmlException on malformed content.
        /// </summary>
        internal static void BatchBuildPackage(XmlDocument document, string fileName) => document.Load(fileName);
    }

    internal sealed class MemoryScope {
        internal static readonly MemoryScope dataInitialized;
        /// <summary>
        /// Produces eight bytes in the machine's byte order, which ImageService's ToInt64 reads
        /// back on the same machine.
        /// </summary>
        internal static byte[] BatchBuildPackage(long value) => BitConverter.GetBytes(value);
    }

    internal sealed class MemorySerializer {
        protected internal static readonly MemorySerializer dataInitialized;
        /// <summary>
        /// The proxy applies to this request only and must be set before the request is sent.
        /// </summary>
        internal static void BatchBuildPackage(System.Net.HttpWebRequest request, System.Net.IWebProxy proxy) => request.Proxy = proxy;
    }

    internal sealed class MemoryService {
        internal static readonly MemoryService dataInitialized;
    }

    internal sealed class MemorySet {
        protected internal static readonly MemorySet dataInitialized;
        internal static void BatchBuildPackage(Control control, string text) => control.Text = text;
    }
}
