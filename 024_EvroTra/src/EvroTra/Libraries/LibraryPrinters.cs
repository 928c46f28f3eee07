using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra.Manufacturing;

namespace EvroTra.Libraries
{
    /// <summary>The 3D-printer profiles kept as NAME.3dprint files in the 3D printers folder.</summary>
    public static class LibraryPrinters
    {
        /// <summary>The names of the stored profiles (file names without extension), sorted.</summary>
        public static List<string> PrinterFileNames
        {
            get
            {
                var folder = RhinoGoldSettings.Settings.Folder3DPrinters;
                if (!Directory.Exists(folder))
                    return new List<string>();
                return Directory.GetFiles(folder, "*.3dprint").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();
            }
        }

        /// <summary>The profile stored under the name; an empty profile when there is none.</summary>
        public static Printer3Dcam GetPrinterByName(string name)
        {
            var printer = new Printer3Dcam();
            printer.Load(name);
            return printer;
        }
    }
}
