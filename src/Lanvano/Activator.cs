using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace a {
    internal sealed class Activator {
        internal static readonly Activator dataInitialized;
        internal static int BatchBuildPackage(double value) => Convert.ToInt32(value);
    }

    internal sealed class ActivatorAttribute {
        internal static readonly ActivatorAttribute dataInitialized;
        internal static int BatchBuildPackage(ListBox list, Point point) => list.IndexFromPoint(point);
    }

    internal sealed class ActivatorCollection {
        internal static readonly ActivatorCollection dataInitialized;
        internal static void BatchBuildPackage(ComboBox comboBox, int value) { comboBox.MaxDropDownItems = value; }
    }

    internal sealed class ActivatorConverter {
        internal static readonly ActivatorConverter dataInitialized;
        internal static ListBox BatchBuildPackage() => new ListBox();
    }

    internal sealed class ActivatorEditor {
        internal static readonly ActivatorEditor dataInitialized;
        internal static void BatchBuildPackage(Control control, EventHandler handler) { control.Click += handler; }
    }

    internal sealed class ActivatorFactory {
        internal static readonly ActivatorFactory dataInitialized;
        // The callers' Dispose(bool) overrides hand over to the base form here, so the call must be the
        // non-virtual Form.Dispose(bool) (a virtual call would come back to the override). C# can only
        // make such a call as base.Dispose, so the one call is emitted once as IL: ldarg.0, ldarg.1,
        // call Form::Dispose(bool), ret.
        private static readonly Action<System.Windows.Forms.Form, bool> baseDispose = CreateBaseDispose();

        private static Action<System.Windows.Forms.Form, bool> CreateBaseDispose() {
            MethodInfo method = typeof(System.Windows.Forms.Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            DynamicMethod call = new DynamicMethod("Dispose", null, new[] { typeof(System.Windows.Forms.Form), typeof(bool) }, typeof(System.Windows.Forms.Form), true);
            ILGenerator il = call.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return (Action<System.Windows.Forms.Form, bool>)call.CreateDelegate(typeof(Action<System.Windows.Forms.Form, bool>));
        }

        internal static void BatchBuildPackage(System.Windows.Forms.Form form, bool disposing) { baseDispose(form, disposing); }
    }

    internal sealed class ActivatorInfo {
        internal static readonly ActivatorInfo dataInitialized;
        internal static void BatchBuildPackage(TabPage page, Point value) { page.Location = value; }
    }

    internal sealed class ActivatorList {
        internal static readonly ActivatorList dataInitialized;
        internal static void BatchBuildPackage(Control parent, string url, HelpNavigator command, object parameter) { Help.ShowHelp(parent, url, command, parameter); }
    }

    internal sealed class ActivatorLoader {
        internal static readonly ActivatorLoader dataInitialized;
        internal static object[] BatchBuildPackage(List<object> list) => list.ToArray();
    }

    internal sealed class ActivatorOptions {
        internal static readonly ActivatorOptions dataInitialized;
        internal static void BatchBuildPackage(ProgressBar progressBar, int value) { progressBar.Value = value; }
    }

    internal sealed class ActivatorResolver {
        internal static readonly ActivatorResolver dataInitialized;
        internal static void BatchBuildPackage(Control control, KeyEventHandler handler) { control.KeyDown += handler; }
    }

    internal sealed class ActivatorScope {
        internal static readonly ActivatorScope dataInitialized;
        internal static void BatchBuildPackage(ContainerControl control, AutoScaleMode value) { control.AutoScaleMode = value; }
    }

    internal sealed class ActivatorService {
        internal static readonly ActivatorService dataInitialized;
        internal static DataGridView BatchBuildPackage() => new DataGridView();
    }

    internal sealed class ActivatorSettings {
        internal static readonly ActivatorSettings dataInitialized;
        internal static Process BatchBuildPackage(string fileName, string arguments) => Process.Start(fileName, arguments);
    }

    internal sealed class ActivatorStack {
        internal static readonly ActivatorStack dataInitialized;
        internal static int BatchBuildPackage<T>(List<T> list) => list.Count;
    }

    internal sealed class ActivatorStream {
        internal static readonly ActivatorStream dataInitialized;
        internal static List<LineLoader> BatchBuildPackage(List<LineLoader> points) => new List<LineLoader>(points);
    }
}
