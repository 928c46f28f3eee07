// Stand-in for RhinoCommon's Rhino.PlugIns.ValidateProductKeyDelegate: the plug-in's product key check.
namespace Rhino.PlugIns
{
    public delegate ValidateResult ValidateProductKeyDelegate(string productKey, out LicenseData licenseData);
}
