namespace Lanvano {
    /// <summary>
    /// Lanvano.Form is distinct from System.Windows.Forms.Form. In files that import both
    /// namespaces, the bare name Form resolves to this class inside Lanvano.
    /// </summary>
    internal sealed class Form {
        protected internal static readonly Form dataInitialized;
    }
}

namespace a {

    internal sealed class FormContext {
        protected internal static readonly FormContext dataInitialized;
    }

    internal sealed class FormConverter {
        internal static readonly FormConverter dataInitialized;
    }

    internal sealed class FormDesigner {
        internal static readonly FormDesigner dataInitialized;
    }

    internal sealed class FormDictionary {
        protected internal static readonly FormDictionary dataInitialized;
    }

    internal sealed class FormEditor {
        internal static readonly FormEditor dataInitialized;
    }

    internal sealed class FormFactory {
        protected internal static readonly FormFactory dataInitialized;
    }

    internal sealed class FormHelper {
        protected internal static readonly FormHelper dataInitialized;
    }

    internal sealed class FormLayout {
        protected internal static readonly FormLayout dataInitialized;
    }

    internal sealed class FormManager {
        internal static readonly FormManager dataInitialized;
    }

    internal sealed class FormSettings {
        protected internal static readonly FormSettings dataInitialized;
    }

    internal sealed class FormStream {
        internal static readonly FormStream dataInitialized;
    }
}
