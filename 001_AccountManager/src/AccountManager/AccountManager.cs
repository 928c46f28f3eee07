/*
 * Declares two internal enums: result flags whose named values occupy separate bits, and kinds of
 * license problem.
 */
using System;
using QlmLicenseLib;

namespace AccountManager
{
    [Flags]
    internal enum CheckDataResult
    {
        Unset = 0,
        NotUser = 1<<1,
        UserOk = 1<<2,
    }

    internal enum LicenseProblems
    {
        Unset,
        LicenseExpired,
        LicenseInvalidProductKey,
        LicenseNeedsToBeActivated,
        LicenseNoAvailableActivations
    }
}
