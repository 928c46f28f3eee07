/*
 * Turns a known license or session error string into a localized message for the user. The three
 * cloud-related cases also build a link to the cloud front page in the user's language and insert
 * it into the message. An unrecognized message comes back unchanged and the method returns false,
 * so callers can tell a mapped message from a raw one.
 */
using AccountManager;
using EvroTra.MyIxvanor;

namespace Icons
{
	internal class LicenseMessages
	{
		public static bool TryGetLicenseMessage(string message, out string messageToShow, out string weblink)
		{
			// The link stays empty except in the sign-on, agreement and expiration cases.
			weblink = string.Empty;

			if (message == Resource.ErrorAny)
			{
				messageToShow = RGLocalization.Localize.sSession_invalid_try_to_login_again;
            }
			else if (message == Resource.validate_rgerror)
			{
				messageToShow = RGLocalization.Localize.sYour_license_seems_invalid;
			}
			else if (message == Resource.NotSignedOnClouderror)
			{
				weblink = AccountService.GetCloudLanguageUrl(AccountService.LinkPage.FrontPage, RhinoGold.RhinoGoldPlugIn.GetLanguageId());
				messageToShow = string.Format(RGLocalization.Localize.sPlease_you_must_sign_on_the_cloud_at_0_, weblink);
            }
			else if (message == Resource.notAccepted)
			{
				weblink = AccountService.GetCloudLanguageUrl(AccountService.LinkPage.FrontPage, RhinoGold.RhinoGoldPlugIn.GetLanguageId());
				messageToShow = string.Format(RGLocalization.Localize.sPlease_you_must_accept_the_agreement_at_the_website_Go_to_0_, weblink);
            }
			else if (message == Resource.ExpirationErrorMessage)
			{
				weblink = AccountService.GetCloudLanguageUrl(AccountService.LinkPage.FrontPage, RhinoGold.RhinoGoldPlugIn.GetLanguageId());
				messageToShow = string.Format(RGLocalization.Localize.sPlease_check_Cloud, weblink);
            }
            else
			{
				// Passing the raw text through means the caller still has something to show even
				// when the method returns false.
				messageToShow = message;
				return false;
			}

			return true;
		}
	}
}
