namespace a {
    /// <summary>
    /// Every network class declares a single static readonly field of its own type, left unassigned
    /// and therefore null.
    /// </summary>
    internal sealed class Network {
        protected internal static readonly Network dataInitialized;
    }

    internal sealed class NetworkConverter {
        protected internal static readonly NetworkConverter dataInitialized;
    }

    internal sealed class NetworkEventArgs {
        protected internal static readonly NetworkEventArgs dataInitialized;
    }

    internal sealed class NetworkHelper {
        protected internal static readonly NetworkHelper dataInitialized;
    }

    internal sealed class NetworkInvoker {
        protected internal static readonly NetworkInvoker dataInitialized;
    }

    internal sealed class NetworkLayout {
        protected internal static readonly NetworkLayout dataInitialized;
    }

    internal sealed class NetworkLoader {
        internal static readonly NetworkLoader dataInitialized;
    }

    internal sealed class NetworkOptions {
        protected internal static readonly NetworkOptions dataInitialized;
    }

    internal sealed class NetworkScope {
        protected internal static readonly NetworkScope dataInitialized;
    }

    internal sealed class NetworkSettings {
        protected internal static readonly NetworkSettings dataInitialized;
    }

    internal sealed class NetworkSite {
        protected internal static readonly NetworkSite dataInitialized;
    }

    /// <summary>
    /// Within Lanvano, NetworkStream shadows System.Net.Sockets.NetworkStream, so socket code here
    /// needs the full name.
    /// </summary>
    internal sealed class NetworkStream {
        protected internal static readonly NetworkStream dataInitialized;
    }

    internal sealed class NetworkToken {
        internal static readonly NetworkToken dataInitialized;
    }

    internal sealed class NetworkType {
        internal static readonly NetworkType dataInitialized;
    }
}
