/*
 * Starts the program. After several setup calls it takes a mutex kept in a static field and quits
 * when the flag passed by ref comes back false. It then runs a check that can replace the start
 * flag. Depending on the argument count, it hands either an ActivityToken or a MethodStack to
 * StreamEventArgs. The two exception handlers pass the exception through ToolboxScope and send it
 * to ControlFactory with a fixed string.
 */
using System;
using System.Windows.Forms;

namespace a
{
    internal static class QueueEventArgs
    {
        [STAThread]
        private static void Main(string[] args)
        {
            EditorCollection.adb();
            ToolboxSettings.BatchBuildPackage();
            ActionSite.BatchBuildPackage(TemplateStack.BatchBuildPackage(29040) != 0);
            var createdNew = TemplateStack.BatchBuildPackage(29044) != 0;
            // createdNew is passed by ref and read straight after; if it comes back false, Main
            // returns before any of the start-up work below runs.
            QueueEventArgs.instanceMutex = RegistryLoader.BatchBuildPackage(TemplateStack.BatchBuildPackage(29048) != 0, ServerFactory.BatchBuildPackage(41678), ref createdNew);
            if (!createdNew)
            {
                return;
            }
            if (!BitmapAttribute.DetachTemplate())
            {
                BitmapAttribute.afc();
            }

            // Start flag begins as a table value; when DetachTemplate reports true, the result of
            // FindAssistant overwrites it.
            var canStart = (byte)TemplateStack.BatchBuildPackage(29052) != 0;
            if (BitmapAttribute.DetachTemplate())
            {
                BitmapAttribute.aey();
                var checkedState = MethodToken.acp();
                canStart = MethodToken.FindAssistant();
            }
            if (!canStart)
            {
                return;
            }
            // More arguments than a table count start an ActivityToken; otherwise a MethodStack is
            // started.
            if (args.Length > TemplateStack.BatchBuildPackage(29056))
            {
                StreamEventArgs.BatchBuildPackage(new ActivityToken());
                return;
            }
            StreamEventArgs.BatchBuildPackage(new MethodStack());
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ControlFactory.BatchBuildPackage(ToolboxScope.BatchBuildPackage((Exception)ConditionEventArgs.BatchBuildPackage(e)), ServerFactory.BatchBuildPackage(41715));
        }

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ControlFactory.BatchBuildPackage(ToolboxScope.BatchBuildPackage(FormContext.BatchBuildPackage(e)), ServerFactory.BatchBuildPackage(41760));
        }

        /// <summary>
        /// Static, so the mutex object stays referenced for the life of the process.
        /// </summary>
        private static System.Threading.Mutex instanceMutex;
    }
}
