/*
 * Loads a companion assembly and serves assembly and resource lookups from it through app-domain
 * resolve events. The static constructor registers both handlers and then loads the companion by a
 * name built from the executing assembly's simple name. Assembly requests matching that name are
 * met by decoding an embedded manifest resource of the same name. Resource requests are met by the
 * companion when it holds a resource with the requested name. Touch has no body, but calling it
 * triggers the static constructor.
 */
using System;
using System.IO;
using System.Reflection;

namespace Resources
{
    internal class AssemblyLoader
    {
        private static readonly Assembly resourceAssembly;

        static AssemblyLoader()
        {
            // The handlers are registered before Assembly.Load below, so that load can be
            // satisfied by OnAssemblyResolve when normal probing fails.
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            var assembly = Assembly.GetExecutingAssembly();
            string name = GetResourceAssemblyName(assembly);
            resourceAssembly = Assembly.Load(name);
        }

        public AssemblyLoader()
        {
        }

        internal static void Touch()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var assembly = Assembly.GetExecutingAssembly();
            string text = GetResourceAssemblyName(assembly);
            // For an executing assembly whose full name is "Foo, Version=..." the prefix is
            // "Foo&", so a request for "Foo&, Version=..." matches.
            if (args.Name.StartsWith(text))
            {
                Stream stream = assembly.GetManifestResourceStream(text);
                byte[] fileBytes = StreamDecoder.DecodeSafely(97L, stream);
                return Assembly.Load(fileBytes);
            }
            // Returning null leaves the request to any other handlers, or lets the load fail.
            return null;
        }

        private static string GetResourceAssemblyName(Assembly assembly)
        {
            string name = assembly.FullName;
            // A name without a comma is used whole.
            int index = name.IndexOf(',');
            if (index >= 0)
            {
                name = name.Substring(0, index);
            }
            return name + '&';
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            // If the companion failed to load, this branch returns null, so no resource lookup is
            // served.
            if (resourceAssembly != null)
            {
                string[] manifestResourceNames = resourceAssembly.GetManifestResourceNames();
                foreach (string str in manifestResourceNames)
                {
                    if (str == args.Name)
                    {
                        return resourceAssembly;
                    }
                }
                return null;
            }
            else
            {
                return resourceAssembly;
            }
        }
    }
}
