/*
 * Loads a second assembly that is stored as a manifest resource of the running assembly, and makes
 * it available to the runtime. The static constructor hooks the app domain's assembly and resource
 * resolve events, then calls Assembly.Load with the resource name. That load is answered by
 * OnAssemblyResolve, which reads and decodes the resource bytes. The result is kept in a static
 * field, and resource lookups the domain cannot satisfy are answered from it. Init is empty, so
 * calling it only forces the static constructor to run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Embedded
{
    class AssemblyLoader
    {
        private static readonly Assembly embeddedAssembly;

        static AssemblyLoader()
        {
            // Both handlers are attached first so that the Load call below can be answered by
            // OnAssemblyResolve.
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;

            var assemblyPath = Assembly.GetExecutingAssembly();

            var resource = GetResourceName(assemblyPath);

            embeddedAssembly = Assembly.Load(resource);
        }

        public AssemblyLoader()
        {
        }

        internal static void Init()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var assemblyPath = Assembly.GetExecutingAssembly();

            var resource = GetResourceName(assemblyPath);

            // A prefix match also accepts a display name that carries version or culture after the
            // resource name.
            if (args.Name.StartsWith(resource))
            {
                Stream stream = assemblyPath.GetManifestResourceStream(resource);

                // The raw resource bytes are passed through ReadDecoded with 97 before they can be
                // loaded.
                var buffer = StreamHelper.ReadDecoded(97L, stream);

                return Assembly.Load(buffer);
            }
            // Null lets other handlers run, or lets the load fail as usual.
            return null;
        }

        private static String GetResourceName(Assembly a)
        {
            String name = a.FullName;
            {
                int c = name.IndexOf(',');
                if (c >= 0)
                {
                    name = name.Substring(0, c);
                }
            }
            return name + '&';
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            // Only exact, case-sensitive matches among the embedded assembly's resource names are
            // answered.
            if (embeddedAssembly != null)
            {
                var array = embeddedAssembly.GetManifestResourceNames();
                foreach (var current in array)
                {
                    if (current == args.Name)
                    {
                        return embeddedAssembly;
                    }
                }
                return null;
            }
            return embeddedAssembly;
        }
    }
}
