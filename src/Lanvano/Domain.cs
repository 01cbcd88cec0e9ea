namespace a {
    /// <summary>
    /// In each class in this file, the static readonly field of the class's own type has no
    /// initializer and stays null.
    /// </summary>
    internal sealed class DomainEditor {
        protected internal static readonly DomainEditor dataInitialized;
    }

    internal sealed class DomainEventArgs {
        internal static readonly DomainEventArgs dataInitialized;
    }

    internal sealed class DomainFactory {
        protected internal static readonly DomainFactory dataInitialized;
    }

    /// <summary>
    /// DomainHelper declares two static fields, dataInitialized and filterHeader. Neither has an
    /// initializer, so both are null, and code must not assume either one refers to an instance.
    /// </summary>
    internal sealed class DomainHelper {
        internal static readonly DomainHelper dataInitialized;
        protected internal static readonly DomainHelper filterHeader;
    }

    internal sealed class DomainInfo {
        internal static readonly DomainInfo dataInitialized;
    }

    internal sealed class DomainLoader {
        internal static readonly DomainLoader dataInitialized;
    }

    internal sealed class DomainManager {
        protected internal static readonly DomainManager dataInitialized;
    }

    internal sealed class DomainSet {
        protected internal static readonly DomainSet dataInitialized;
    }

    internal sealed class DomainSettings {
        protected internal static readonly DomainSettings dataInitialized;
    }

    internal sealed class DomainTable {
        protected internal static readonly DomainTable dataInitialized;
    }

    internal sealed class DomainToken {
        protected internal static readonly DomainToken dataInitialized;
    }
}
