using System.Drawing;

namespace Licensing
{
    /// <summary>
    /// The licence windows' status pictures; they are the account manager's own resources.
    /// </summary>
    internal static class Icons
    {
        internal static Bitmap tick => AccountManager.Properties.Resources.tick;

        internal static Bitmap thumbs_up => AccountManager.Properties.Resources.thumbs_up;

        internal static Bitmap spinner_full => AccountManager.Properties.Resources.spinner_full;

        internal static Bitmap days_remaining => AccountManager.Properties.Resources.days_remaining;
    }
}
