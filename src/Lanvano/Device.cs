namespace a {
    /// <summary>
    /// Every class in this file has one static readonly self-typed field with no initializer. Reads
    /// of dataInitialized therefore always yield null.
    /// </summary>
    internal sealed class DeviceDesigner {
        protected internal static readonly DeviceDesigner dataInitialized;
    }

    internal sealed class DeviceDictionary {
        protected internal static readonly DeviceDictionary dataInitialized;
    }

    internal sealed class DeviceOptions {
        protected internal static readonly DeviceOptions dataInitialized;
    }

    internal sealed class DeviceService {
        internal static readonly DeviceService dataInitialized;
    }

    internal sealed class DeviceStack {
        internal static readonly DeviceStack dataInitialized;
    }

    internal sealed class DeviceToken {
        protected internal static readonly DeviceToken dataInitialized;
    }
}
