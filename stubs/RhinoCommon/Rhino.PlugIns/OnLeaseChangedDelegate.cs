// Stand-in for RhinoCommon's Rhino.PlugIns.OnLeaseChangedDelegate: the plug-in's answer when its licence lease changes.
using System.Drawing;

namespace Rhino.PlugIns
{
    public delegate void OnLeaseChangedDelegate(LicenseLeaseChangedEventArgs args, out Icon icon);
}
