/*
 * Produces a transformed string that depends on the host: the plugin's major version must be 6,
 * the license library must have loaded, and the OS must be 32-bit Windows.
 */
using System;





using IxsaRex;


using RhinoGold;

namespace RhinoGold.Interfaces
{
    public class ComInterface
    {
        public ComInterface()
        {
        }

        public string IsClayoo2Valid()
        {
            Icons.ITextTransformer crypt = new Icons.TextTransformer();
            System.Version ThePluginVersion = new System.Version(RhinoGoldPlugIn.ThePlugin.Version);
            bool validRhino6WithWindowsOSAndNot64Bits = ThePluginVersion.Major == 6 &&
                                                        RhinoGoldPlugIn.ThePlugin.LicenseManager.LibLoadSuccess() &&
                                                        RhinoGoldPlugIn.ThePlugin.LicenseManager.IsWindowsOS() &&
                                                        !RhinoGoldPlugIn.ThePlugin.LicenseManager.Is64Bits();
            // Both branches use the same transformer with different input: the current user name
            // when every check passes, otherwise string-table entry 100480.
            return validRhino6WithWindowsOSAndNot64Bits ? crypt.Transform(Environment.UserName) :
                                                          crypt.Transform(Icons.StringTable2.ReadString(100480));
        }
    }
}
