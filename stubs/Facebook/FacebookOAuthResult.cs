// Stand-in for the Facebook C# SDK's FacebookOAuthResult: the outcome read from the login dialog's redirect address.
using System;
using System.Linq;

namespace Facebook
{
    public class FacebookOAuthResult
    {
        public string AccessToken { get; private set; }
        public string ErrorDescription { get; private set; }
        public bool IsSuccess => !string.IsNullOrEmpty(AccessToken);

        /// <summary>An address carrying access_token or error in its fragment or query is a result; any other is not.</summary>
        public static bool TryParse(Uri uri, out FacebookOAuthResult result)
        {
            result = null;
            if (uri == null)
                return false;
            var pairs = (uri.Fragment.TrimStart('#') + "&" + uri.Query.TrimStart('?')).Split('&')
                .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
            string token, error;
            pairs.TryGetValue("access_token", out token);
            if (!pairs.TryGetValue("error_description", out error))
                pairs.TryGetValue("error", out error);
            if (token == null && error == null)
                return false;
            result = new FacebookOAuthResult { AccessToken = token, ErrorDescription = error };
            return true;
        }
    }
}
