// Stand-in for RhinoCommon's Rhino.PlugIns.LicenseCapabilities: which kinds of licence a plug-in's product accepts.
using System;

namespace Rhino.PlugIns
{
    [Flags]
    public enum LicenseCapabilities
    {
        NoCapabilities = 0,
        CanBePurchased = 1,
        CanBeSpecified = 2,
        CanBeEvaluated = 4,
        EvaluationIsExpired = 8,
        SupportsRhinoAccounts = 16,
        SupportsStandalone = 32,
        SupportsZooPerUser = 64,
        SupportsZooPerCore = 128,
    }
}
