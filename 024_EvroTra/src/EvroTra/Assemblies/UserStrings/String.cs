// Strongly typed resource class for Assemblies/UserStrings/String.resx (the designer file was missing; values are the plain words of their keys).
using System.Globalization;
using System.Resources;

namespace EvroTra.Assemblies.UserStrings
{
    internal class String
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("EvroTra.Assemblies.UserStrings.String", typeof(String).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string rs_Default => ResourceManager.GetString("rs_Default", Culture);
    }
}
