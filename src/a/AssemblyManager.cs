using System;
using System.IO;
using System.Reflection;

namespace a
{
    internal class EditorCollection
    {
        public EditorCollection()
        {
        }

        internal static void adb()
        {
        }

        /// <summary>
        /// Handlers are registered before Assembly.Load so that loading the packed library by its
        /// resource name can be served by OnAssemblyResolve from this assembly's resources.
        /// </summary>
        static EditorCollection()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnEmbeddedAssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly assembly = Assembly.GetExecutingAssembly();
            string text = GetResourceName(assembly);
            // The library is packed only when the build embeds it (netDxf here is an ordinary
            // reference), so without the resource nothing is loaded and Main goes on.
            if (assembly.GetManifestResourceInfo(text) != null)
                embeddedAssembly = Assembly.Load(text);
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string text = GetResourceName(assembly);
            if (args.Name == text)
            {
                Stream stream = assembly.GetManifestResourceStream(text);
                byte[] array = a.DeploymentEditor.BatchBuildPackage(0, stream);
                return Assembly.Load(array);
            }
            return null;
        }

        private static string GetResourceName(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf(',');
            if (index >= 0)
            {
                name = name.Substring(0, index);
            }
            // Example: a FullName of "Lanvano, Version=..." gives "Lanvano&", used both as the
            // manifest resource name and as the requested assembly name.
            return string.Concat(name, '&');
        }

        private static Assembly OnEmbeddedAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // When embeddedAssembly is null this returns null anyway, so no lookup happens.
            if (embeddedAssembly != null)
            {
                foreach (string resourceName in embeddedAssembly.GetManifestResourceNames())
                {
                    // A request whose name matches one of the library's resource names is answered
                    // with the library itself.
                    if (resourceName == args.Name)
                    {
                        return embeddedAssembly;
                    }
                }
                return null;
            }
            return embeddedAssembly;
        }

        private static readonly Assembly embeddedAssembly;
    }
}
