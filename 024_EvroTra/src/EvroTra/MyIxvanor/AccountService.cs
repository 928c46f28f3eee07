namespace EvroTra.MyIxvanor
{
    /// <summary>
    /// The account web service behind the user's MyIxvanor session. Its address is not part of this project and nothing
    /// reaches outside this machine, so no request is made: every call reports that the service was not reached.
    /// </summary>
    public static class AccountService
    {
        /// <summary>Ends the user's session on the service; false (and no session id) when the service is not reached.</summary>
        public static bool FinishSession(MyIxvanorUser user, out string sessionId)
        {
            sessionId = string.Empty;
            return false;
        }

        /// <summary>The pages of the account web site.</summary>
        public enum LinkPage
        {
            WEBSITE,
            ACCOUNT_SIGN_UP,
            ACCOUNT_FORGET_PASSWORD,
            FrontPage
        }

        /// <summary>Signs a user in; the service is not reached, so the sign-in is refused and error says why.</summary>
        public static bool Login(string userId, string password, out string error)
        {
            error = RGLocalization.Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support;
            return false;
        }

        /// <summary>The address of a page of the account web site, in the given culture.</summary>
        public static string GetLinkUrl(LinkPage page, string culture)
        {
            string path = page == LinkPage.ACCOUNT_SIGN_UP ? "signup" : page == LinkPage.ACCOUNT_FORGET_PASSWORD ? "forgotpassword" : string.Empty;
            return ExtensionLibrary.ApiHelper.CloudServer + "/" + culture + "/" + path;
        }

        /// <summary>The address of a page of the cloud web site in the given language.</summary>
        public static string GetCloudLanguageUrl(LinkPage page, string languageId) => GetLinkUrl(page, languageId);
    }
}
