// Strongly typed resource class for rv/Resource1.resx (the designer file was missing; values are the plain words of their keys).
using System.Globalization;
using System.Resources;

namespace rv
{
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("rv.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string String13 => ResourceManager.GetString("String13", Culture);
        internal static string String16 => ResourceManager.GetString("String16", Culture);
    }
}
