// Strongly typed resource class for Properties/ManufacturingNestRes.resx (the designer file was missing; values are the plain words of their keys).
using System.Globalization;
using System.Resources;

namespace EvroTra.Properties
{
    internal class ManufacturingNestRes
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("EvroTra.Properties.ManufacturingNestRes", typeof(ManufacturingNestRes).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string ErrorMsgCanNotFindFreeSpace => ResourceManager.GetString("ErrorMsgCanNotFindFreeSpace", Culture);
    }
}
