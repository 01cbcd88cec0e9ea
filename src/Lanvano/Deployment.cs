/*
 * Wraps single library calls in static methods, one per sealed class, so callers reach dialog file
 * names, key codes, control settings, web proxies, credentials, file checks and byte decoding
 * through a method named BatchBuildPackage. No class keeps state. Each static dataInitialized
 * field is readonly and nothing here assigns it, so it stays null. Every method passes its
 * arguments straight on and returns the library's result, or lets its exception propagate, without
 * checks of its own.
 */
namespace a {
    internal sealed class DeploymentService {
        protected internal static readonly DeploymentService dataInitialized;
        internal static string BatchBuildPackage(System.Windows.Forms.FileDialog d) => d.FileName;
    }

    internal sealed class DeploymentStack {
        protected internal static readonly DeploymentStack dataInitialized;
        /// <summary>
        /// KeyCode carries only the key itself without the Shift, Ctrl or Alt bits, so a Ctrl+S
        /// press yields Keys.S.
        /// </summary>
        internal static System.Windows.Forms.Keys BatchBuildPackage(System.Windows.Forms.KeyEventArgs e) => e.KeyCode;
    }

    internal sealed class DeploymentStream {
        protected internal static readonly DeploymentStream dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TabPage p, bool v) => p.AutoScroll = v;
    }

    internal sealed class DeploymentCollection {
        internal static readonly DeploymentCollection dataInitialized;
        /// <summary>
        /// The proxy URI is built from host and port with the HTTP scheme.
        /// </summary>
        internal static System.Net.WebProxy BatchBuildPackage(string host, int port) => new System.Net.WebProxy(host, port);
    }

    internal sealed class DeploymentDesigner {
        internal static readonly DeploymentDesigner dataInitialized;
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or malformed path and
        /// when the caller lacks permission, so false does not prove the file is absent.
        /// </summary>
        internal static bool BatchBuildPackage(string path) => System.IO.File.Exists(path);
    }

    internal sealed class DeploymentLayout {
        internal static readonly DeploymentLayout dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.TextBox c, bool v) => c.UseSystemPasswordChar = v;
    }

    internal sealed class DeploymentList {
        internal static readonly DeploymentList dataInitialized;
        /// <summary>
        /// Reads four bytes starting at i in the machine's byte order; i must leave four bytes, so
        /// a 6-byte array accepts i from 0 to 2.
        /// </summary>
        internal static int BatchBuildPackage(byte[] b, int i) => System.BitConverter.ToInt32(b, i);
    }

    internal sealed class DeploymentOptions {
        internal static readonly DeploymentOptions dataInitialized;
        internal static System.Net.ICredentials BatchBuildPackage() => System.Net.CredentialCache.DefaultCredentials;
    }

    internal sealed class DeploymentProvider {
        internal static readonly DeploymentProvider dataInitialized;
        internal static void BatchBuildPackage(System.Windows.Forms.ListControl c, bool v) => c.FormattingEnabled = v;
    }

    internal sealed class DeploymentSerializer {
        internal static readonly DeploymentSerializer dataInitialized;
        internal static void BatchBuildPackage(System.ComponentModel.ISupportInitialize c) => c.EndInit();
    }
}
