/*
 * When first used, this class hooks the app domain's assembly and resource resolve events. It then
 * loads an assembly named after the executing assembly's simple name with '&' appended. If the
 * runtime can't find that name, OnAssemblyResolve reads the manifest resource of the same name,
 * passes the stream to c1e7e84fc1248ae2c3cde9664e0ec15ad.ca29c2a75b39514c45cb646f47e140d53 and
 * loads the bytes it returns. OnResourceResolve then answers resource lookups for any resource
 * name that the loaded assembly contains.
 */
using System;
using System.Reflection;

namespace Licensing
{
    internal class EmbeddedAssemblyLoader
    {
        #region Private Fields

        private static readonly Assembly resourceAssembly;
        #endregion

        #region Private Constructors

        static EmbeddedAssemblyLoader()
        {
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);

            resourceAssembly = Assembly.Load(resourceName);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// The body is empty on purpose: calling Initialize only forces the static constructor to
        /// run, and it runs just once.
        /// </summary>
        internal static void Initialize()
        {
        }

        #endregion

        #region Private Methods

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);

            // Matching on the prefix accepts both the plain name and a full display name with
            // version details appended.
            if (args.Name.StartsWith(resourceName))
            {
                var resourceStream = executingAssembly.GetManifestResourceStream(resourceName);
                byte[] assemblyBytes = c1e7e84fc1248ae2c3cde9664e0ec15ad.ca29c2a75b39514c45cb646f47e140d53(97L, resourceStream);

                return Assembly.Load(assemblyBytes);
            }

            return null;
        }

        private static string GetResourceName(Assembly assembly)
        {
            string name = assembly.FullName;
            int commaIndex = name.IndexOf(',');

            if (commaIndex >= 0)
            {
                name = name.Substring(0, commaIndex);
            }

            return name + '&';
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (resourceAssembly == null)
            {
                return null;
            }

            foreach (string resourceName in resourceAssembly.GetManifestResourceNames())
            {
                if (resourceName == args.Name)
                {
                    return resourceAssembly;
                }
            }

            return null;
          
        }
        #endregion
    }
}
