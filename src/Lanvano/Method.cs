namespace a {
    /// <summary>
    /// This file holds null-only static classes plus MethodManager, a struct of three doubles.
    /// </summary>
    internal sealed class MethodAttribute {
        internal static readonly MethodAttribute dataInitialized;
    }

    internal sealed class MethodCollection {
        internal static readonly MethodCollection dataInitialized;
    }

    internal sealed class MethodConverter {
        internal static readonly MethodConverter dataInitialized;
    }

    internal sealed class MethodDesigner {
        protected internal static readonly MethodDesigner dataInitialized;
    }

    internal sealed class MethodEventArgs {
        internal static readonly MethodEventArgs dataInitialized;
    }

    internal sealed class MethodHelper {
        protected internal static readonly MethodHelper dataInitialized;
    }

    internal sealed class MethodLayout {
        internal static readonly MethodLayout dataInitialized;
    }

    /// <summary>
    /// This is a value type of three 64-bit doubles, 24 bytes of field data. A default instance is
    /// (0, 0, 0), and assignment copies all three fields.
    /// </summary>
    internal struct MethodManager {
        /// <summary>
        /// As a double, this field can hold NaN or infinity. Equality with NaN is always false, so
        /// a NaN field makes the struct compare unequal even to a copy of itself.
        /// </summary>
        public double dataInitialized;
        public double filterHeader;
        public double container;
    }

    internal sealed class MethodSerializer {
        protected internal static readonly MethodSerializer dataInitialized;
    }

    internal sealed class MethodSettings {
        protected internal static readonly MethodSettings dataInitialized;
    }

    internal sealed class MethodSite {
        internal static readonly MethodSite dataInitialized;
    }

    internal sealed class MethodType {
        internal static readonly MethodType dataInitialized;
    }
}
