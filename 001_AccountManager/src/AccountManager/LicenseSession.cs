using System;
using System.Threading.Tasks;
using AccountManager;
using IXVANOR;
using IXVANOR.Product;
using IXVANOR.User;

/// <summary>
/// The account session of a plug-in that takes its licence from the user's web account: the
/// signed-in user and the licence for one product, kept by an AccManager. Every check below asks
/// the licence again; none passes without a valid licence.
/// </summary>
internal class LicenseSession
{
    private const string KeyOriginal = "KeyOriginal";

    internal AccManager Account;
    private readonly LicenseContext _context;

    /// <summary>
    /// Raised when the service accepts the stored session.
    /// </summary>
    internal event EventHandler UserLoggedIn;

    /// <summary>
    /// Raised after a release, which signs the user out whether or not the server released.
    /// </summary>
    internal event EventHandler LicenseReleased;

    /// <summary>
    /// The licence is the one the context describes; the plug-in's product names the plug-in only
    /// where it reports itself, so the session keeps nothing of it.
    /// </summary>
    internal LicenseSession(LicenseContext context, IxvanorProduct product)
    {
        _context = context;
        Account = new AccManager(context.Settings);
    }

    internal User User => Account.User;

    internal UserInfo UserInfo => Account.UserInfo;

    /// <summary>
    /// With a stored e-mail and token, asks the service for the account's licence. A refused or
    /// unreachable service leaves the licence as it was and raises nothing.
    /// </summary>
    internal async Task CheckTokenAsync()
    {
        if (!User.LoggedIn()) return;
        var response = await Account.ObtainLicense(null);
        if (response.Result == "OK")
            UserLoggedIn?.Invoke(this, EventArgs.Empty);
    }

    internal bool ReleaseLicense(out string response)
    {
        var released = Account.ReleaseLicense(out response);
        LicenseReleased?.Invoke(this, EventArgs.Empty);
        return released;
    }

    internal bool LicenseIsValid()
    {
        return Account.LicenseIsValid();
    }

    /// <summary>
    /// A licence the signed-in account holds: a valid licence and a stored session.
    /// </summary>
    internal bool ValidWebLicense()
    {
        return User.LoggedIn() && LicenseIsValid();
    }

    /// <summary>
    /// A licence key for this product is kept on this machine.
    /// </summary>
    internal bool IsLocalLicense()
    {
        return !string.IsNullOrEmpty(Register.LoadOnCU(_context.Settings.RegisterPath, KeyOriginal));
    }

    /// <summary>
    /// The licence in force is the trial the wizard started, so the buy offer is due.
    /// </summary>
    internal bool OpenFromWizard()
    {
        return LicenseIsValid() && Account.LicenseType == License.Trial;
    }

    internal bool IsLoggedBefore()
    {
        return Account.CheckUserData();
    }

    internal bool IsMyIxvanorSessionOpen()
    {
        return ValidWebLicense();
    }

    internal bool IsProLicense()
    {
        return LicenseIsValid() && Account.LicenseType == License.Commercial;
    }

    internal bool LacksProfessionalModule()
    {
        return !IsProLicense();
    }

    internal bool IsFullVersion()
    {
        return LicenseIsValid() && Account.LicenseType != License.Trial;
    }

    internal int GetUserId()
    {
        return UserInfo?.Id ?? 0;
    }

    /// <summary>
    /// The host's licence manager hands over a licence issued to a user; it is the web licence
    /// only when it names the signed-in account, and it then becomes the last licence used.
    /// It grants nothing: the licence checks above still decide.
    /// </summary>
    internal void CheckIfUserSelect(string username, string department, string email)
    {
        if (User.LoggedIn() && string.Equals(User.Email, email, StringComparison.OrdinalIgnoreCase))
            Register.SaveOnCU(_context.Settings.RegisterPath, "LastLicenseUsed", "sWebLicence");
    }

    /// <summary>
    /// True once the licence object is built; the licence library is linked, not loaded later.
    /// </summary>
    internal bool LibLoadSuccess()
    {
        return Account != null;
    }

    internal bool IsWindowsOS()
    {
        return Environment.OSVersion.Platform == PlatformID.Win32NT;
    }

    internal bool Is64Bits()
    {
        return Environment.Is64BitProcess;
    }

    // The plug-in's commands ask the same licence question under these names.
    internal bool IsLicenseValid() => LicenseIsValid();
    internal bool HasCoreModuleLicense() => LicenseIsValid();
    internal bool CheckLicense() => LicenseIsValid();
    internal bool IsLicensed() => LicenseIsValid();
    internal bool VerificarLicencia() => LicenseIsValid();
    internal bool Validar() => LicenseIsValid();
    internal bool IsLicenseOk() => LicenseIsValid();
    internal bool CheckAccess() => LicenseIsValid();
    internal bool IsActive() => LicenseIsValid();
    internal bool GetLicense() => LicenseIsValid();
    internal bool CheckField() => LicenseIsValid();
    internal bool HasProduct() => LicenseIsValid();
    internal bool ValidateLicense() => LicenseIsValid();
    internal bool ChekUpLicense() => LicenseIsValid();
    internal bool isProductUsable() => LicenseIsValid();
    internal bool Load() => LicenseIsValid();
    internal bool Status() => LicenseIsValid();
    internal bool ValidateProtectedModule() => LicenseIsValid();
    internal bool CheckHardwareInfo() => LicenseIsValid();
    internal bool IsAccountExistUsingMap() => LicenseIsValid();
    internal bool CheckWebLicense() => ValidWebLicense();
}
