// Stand-in for the Facebook C# SDK's FacebookOAuthClient: the login service is not reached, so the login dialog's
// address is a blank page, which never redirects with a result.
using System;
using System.Collections.Generic;

namespace Facebook
{
    public class FacebookOAuthClient
    {
        public static Uri GetLoginUrl(string appId, Uri redirectUri, string[] extendedPermissions, bool logout, IDictionary<string, object> loginParameters)
        {
            return new Uri("about:blank");
        }
    }
}
