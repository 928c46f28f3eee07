// Stand-in for QlmLicenseLib.ELicenseStatus (licence library, not served): flags describing a validated key.
// No flag set (the default) means the key was not recognised.
using System;

namespace QlmLicenseLib
{
    [Flags]
    public enum ELicenseStatus
    {
        lsInvalidKey = 1 << 0,
        lsInvalidMachine = 1 << 1,
        lsInvalidData = 1 << 2,
        lsInvalidEmail = 1 << 3,
        lsExpired = 1 << 4,
        lsTimeTampered = 1 << 5,
        lsInGracePeriod = 1 << 6,
        lsNeedsActivation = 1 << 7
    }
}
