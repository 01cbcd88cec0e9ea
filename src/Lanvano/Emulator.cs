/*
 * Wraps grid column access, XML child replacement, DateTime construction, the false value of a
 * check box column, VisibleChanged subscription and DES decryptor creation. EmulatorService
 * subscribes the same event through two methods, one for any Control and one for a Form. Its
 * classes, like the others, keep only static fields that are never assigned.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace a {
    internal sealed class Emulator {
        protected internal static readonly Emulator dataInitialized;
        internal static DataGridViewColumnCollection BatchBuildPackage(DataGridView grid) => grid.Columns;
    }

    internal sealed class EmulatorContext {
        protected internal static readonly EmulatorContext dataInitialized;
        /// <summary>
        /// ReplaceChild returns oldChild, now detached, and throws ArgumentException when oldChild
        /// is not a child of parent.
        /// </summary>
        internal static XmlNode BatchBuildPackage(XmlNode parent, XmlNode newChild, XmlNode oldChild) => parent.ReplaceChild(newChild, oldChild);
    }

    internal sealed class EmulatorHelper {
        internal static readonly EmulatorHelper dataInitialized;
        /// <summary>
        /// The result is written to the caller's variable through ref; an invalid date such as
        /// month 2, day 30 throws ArgumentOutOfRangeException and leaves date unchanged.
        /// </summary>
        internal static void BatchBuildPackage(ref DateTime date, int year, int month, int day, int hour, int minute, int second, int millisecond) => date = new DateTime(year, month, day, hour, minute, second, millisecond);
    }

    internal sealed class EmulatorOptions {
        protected internal static readonly EmulatorOptions dataInitialized;
        internal static void BatchBuildPackage(DataGridViewCheckBoxColumn column, object value) => column.FalseValue = value;
    }

    internal sealed class EmulatorScope {
        internal static readonly EmulatorScope dataInitialized;
    }

    internal sealed class EmulatorService {
        internal static readonly EmulatorService dataInitialized;
        internal static void FindAssistant(Control control, EventHandler handler) => control.VisibleChanged += handler;
        internal static void BatchBuildPackage(Form form, EventHandler handler) => form.VisibleChanged += handler;
        protected internal static readonly EmulatorService filterHeader;
    }

    internal sealed class EmulatorToken {
        protected internal static readonly EmulatorToken dataInitialized;
        /// <summary>
        /// The decryptor uses the key and IV the provider holds at this moment, so an IV set
        /// afterwards through NetworkHelper does not affect it.
        /// </summary>
        internal static System.Security.Cryptography.ICryptoTransform BatchBuildPackage(System.Security.Cryptography.DESCryptoServiceProvider des) => des.CreateDecryptor();
    }
}
