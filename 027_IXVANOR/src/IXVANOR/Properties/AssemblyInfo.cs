using System.Runtime.CompilerServices;

// The tests reach the account manager's internal classes (UserSession, LicenseManager, LicenseControl).
[assembly: InternalsVisibleTo("Tests")]
