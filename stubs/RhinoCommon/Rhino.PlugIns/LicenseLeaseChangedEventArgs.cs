// Stand-in for RhinoCommon's Rhino.PlugIns.LicenseLeaseChangedEventArgs: a cloud licence lease that changed.
using System;

namespace Rhino.PlugIns
{
    public class LicenseLeaseChangedEventArgs : EventArgs
    {
    }
}
