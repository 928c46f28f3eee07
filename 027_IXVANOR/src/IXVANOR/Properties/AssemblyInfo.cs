using System.Runtime.CompilerServices;

// The tests reach the account manager's internal classes (UserSession, LicenseManager, LicenseControl).
[assembly: InternalsVisibleTo("Tests")]
// The plug-ins build on the account manager's internal licence classes (LicenseSettings, AccManager, LicenseSession).
[assembly: InternalsVisibleTo("Clayoo")]
[assembly: InternalsVisibleTo("RhinoGold")]
