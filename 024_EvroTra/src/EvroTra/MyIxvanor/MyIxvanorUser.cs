using System.Diagnostics;
using Newtonsoft.Json.Linq;

namespace EvroTra.MyIxvanor
{
    /// <summary>
    /// Holds the signed-in account for the current session and the contact fields parsed from the
    /// service reply. One shared instance is handed out through GetMyIxvanorSession.
    /// </summary>
    public class MyIxvanorUser
    {
        public const string Json_UserToken = "token";
        public const string Json_UserEmail = "email";
        public const string Json_UserPassword = "password";
        public const string Json_Language = "language";
        public const string Json_Phone = "phoneNumber";
        public const string Json_FirstName = "firstName";
        public const string Json_LastName = "lastName";
        public const string Json_CompanyName = "companyName";

        private static MyIxvanorUser _globalUser;

        /// <summary>
        /// Strings start empty so Active is false until a token arrives. FirstName, LastName,
        /// CompanyName and Phone are left null until UpdateFromJson sets them.
        /// </summary>
        protected MyIxvanorUser()
        {
            Token = string.Empty;
            Email = string.Empty;
            Password = string.Empty;
            Language = string.Empty;
            Adress = new IxvanorAdress();
            Config = new Cloud.CloudUserConfig();
        }

        /// <summary>
        /// Copies the session fields and takes a new IxvanorAdress built from the other user's
        /// address. Config and the name, company and phone fields are not copied, so they start
        /// null here.
        /// </summary>
        protected MyIxvanorUser(MyIxvanorUser other)
        {
            Token = other.Token;
            Email = other.Email;
            Password = other.Password;
            Language = other.Language;
            Adress = new IxvanorAdress(other.Adress);
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="MyIxvanorUser"/> is active based on valid token
        /// </summary>
        /// <value>
        ///   <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        public bool Active { get { return !string.IsNullOrEmpty(Token); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Token { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Email { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Password { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Language { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string FirstName { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string LastName { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string CompanyName { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Phone { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IxvanorAdress Adress { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Cloud.CloudUserConfig Config { get; set; }

        public void SetPassword(string password)
        {
            Password = password;
        }

        /// <summary>
        /// Singleton class to work with current session
        /// </summary>
        public static MyIxvanorUser GetMyIxvanorSession()
        {
            // The instance is created on first use. After ClearSession the next call builds a
            // fresh user with an empty token, so it reads as not active.
            if (_globalUser == null)
                _globalUser = new MyIxvanorUser();
            return _globalUser;
        }

        internal static void ClearSession()
        {
            _globalUser = null;
        }

        /// <summary>Ends the session: the next GetMyIxvanorSession gives a user with no token.</summary>
        public static void LogoutMyIxvanorSession()
        {
            ClearSession();
        }

        /// <summary>Ends the session (as LogoutMyIxvanorSession).</summary>
        public static void Logout()
        {
            ClearSession();
        }

        /// <summary>Ends the session (as LogoutMyIxvanorSession).</summary>
        public static void CloseMyIxvanorSession()
        {
            ClearSession();
        }

        /// <summary>Ends the session (as LogoutMyIxvanorSession).</summary>
        public static void ReleaseUserSession()
        {
            ClearSession();
        }

        /// <summary>Starts the session with the token the account service gave at sign-in.</summary>
        public void SetToken(string token)
        {
            Token = token;
        }

        /// <summary>
        /// Parses the json to UserToken.
        /// </summary>
        /// <param name="json_result"></param>
        internal virtual void UpdateFromJson(string json_result)
        {
            // JObject.Parse throws on text that is not a JSON object, and nothing here catches it.
            var obj = JObject.Parse(json_result);

            // A missing "token" key leaves the current Token unchanged. A present but empty token
            // stops parsing before any contact data is read.
            var aux = obj[Json_UserToken];
            if (aux != null)
            {
                Token = aux.ToString();
                if (string.IsNullOrEmpty(Token)) return;
            }
            // Contact fields sit under a nested "contact" object. Without it, only the token is
            // updated.
            aux = obj["contact"];
            if (aux == null) return;
            var contact = aux;
            if (contact != null)
            {
                // Each field is overwritten only when its key is present, so a partial reply keeps
                // earlier values. Address parts are written into the existing Adress object.
                aux = contact[Json_UserEmail];
                if (aux != null) Email = aux.ToString();
                aux = contact[Json_Language];
                if (aux != null) Language = aux.ToString();
                aux = contact[Json_Phone];
                if (aux != null) Phone = aux.ToString();
                aux = contact[Json_FirstName];
                if (aux != null) FirstName = aux.ToString();
                aux = contact[Json_LastName];
                if (aux != null) LastName = aux.ToString();
                aux = contact[Json_CompanyName];
                if (aux != null) CompanyName = aux.ToString();
                aux = contact["street"];
                if (aux != null) Adress.Street = aux.ToString();
                aux = contact["country"];
                if (aux != null) Adress.Country = aux.ToString();
                aux = contact["countryCode"];
                if (aux != null) Adress.CountryCode = aux.ToString();
                aux = contact["city"];
                if (aux != null) Adress.City = aux.ToString();
                aux = contact["postCode"];
                if (aux != null) Adress.PostCode = aux.ToString();
                aux = contact["province"];
                if (aux != null) Adress.Province = aux.ToString();
            }
        }
    }
}
