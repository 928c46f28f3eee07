using System.Drawing;
using AccountManager.UI;

namespace AccountManager.Forms
{
    /// <summary>
    /// The buy offer shown to trial users: the trial and buy window of AccManager with the product's
    /// packaging picture.
    /// </summary>
    internal class PackagingDialog : TryBuyForm
    {
        internal PackagingDialog(LicenseSession session, Image packaging)
            : base(ref session.Account, packaging)
        {
        }

        internal PackagingDialog(ref AccManager manager, Image packaging)
            : base(ref manager, packaging)
        {
        }
    }
}
