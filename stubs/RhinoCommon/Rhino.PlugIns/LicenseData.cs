// Stand-in for RhinoCommon's Rhino.PlugIns.LicenseData: what a product key validator reports about a key.
using System;
using System.Drawing;

namespace Rhino.PlugIns
{
    public class LicenseData
    {
        public string ProductLicense { get; set; }
        public string SerialNumber { get; set; }
        public string LicenseTitle { get; set; }
        public LicenseBuildType BuildType { get; set; }
        public int LicenseCount { get; set; }
        public DateTime? DateToExpire { get; set; }
        public Icon ProductIcon { get; set; }
    }
}
