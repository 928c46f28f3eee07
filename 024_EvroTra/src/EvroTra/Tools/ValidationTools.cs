/*
 * Checks whether a string is a syntactically valid e-mail address using one case-insensitive
 * regular expression.
 */
using System.Text.RegularExpressions;

namespace EvroTra.Tools
{
    public static class ValidationTools
    {

        public static bool CheckEmail(string email)
        {
            // The domain is either a dotted IPv4 address with each part limited to 0–255, or
            // dotted labels starting with a letter and ending in a 2–4 letter top-level name.
            const string MATCH_EMAIL_PATTERN =
            @"^(([\w-]+\.)+[\w-]+|([a-zA-Z]{1}|[\w-]{2,}))@"
            + @"((([0-1]?[0-9]{1,2}|25[0-5]|2[0-4][0-9])\.([0-1]?"
            + @"[0-9]{1,2}|25[0-5]|2[0-4][0-9])\."
            + @"([0-1]?[0-9]{1,2}|25[0-5]|2[0-4][0-9])\.([0-1]?"
            + @"[0-9]{1,2}|25[0-5]|2[0-4][0-9])){1}|"
            + @"([a-zA-Z]+[\w-]+\.)+[a-zA-Z]{2,4})$";

            var result = new Regex(MATCH_EMAIL_PATTERN, RegexOptions.IgnoreCase);

            return result.IsMatch(email);
        }
    }
}
