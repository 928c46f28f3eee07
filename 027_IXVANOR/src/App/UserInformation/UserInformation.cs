/*
 * Fetches a user's account information and defines the data-contract records for credentials and
 * profile. GetUserInformationAsync wraps a User in a DataUserRequest, serializes it with
 * RequestParser for the given host version, and posts it as the multipart field "data". An invalid
 * HTTP response becomes a result built from the status code and raw output; otherwise the output
 * is parsed into DataUserInformationResponse. User holds email, password and token, UserInfo holds
 * profile fields, and both keep unrecognised serialized members in ExtensionData.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using IXVANOR.User;
using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;

namespace App.UserInformation
{
    ///Account information
    internal class UserInfoClient
    {
        const string UserInformationUrl = "https://service.example/api/user/information/";

        async internal static
        System.Threading.Tasks.Task<ResponseParser<DataUserInformationResponse>>
        GetUserInformationAsync(User user, int rhinoVersion)
        {
            var dataUserRequest = new DataUserRequest() { User = user };
            // rhinoVersion is only passed through to RequestParser; this method does not inspect
            // it.
            string data = RequestParser<DataUserRequest>.Parse(rhinoVersion, dataUserRequest);
            MultipartFormDataContent postParam = new MultipartFormDataContent() { { new StringContent(data), "data" } };

            Response response = await HttpRequest.PostRequestAsync(UserInformationUrl, postParam);

            // An invalid response is never parsed: the caller gets a ResponseParser built from
            // false, the HTTP code as text (for example "404") and the raw output.
            if (!response.IsValid)
                return new ResponseParser<DataUserInformationResponse>(false, response.HttpCode.ToString(), response.Output);

            var parsedResponse = ResponseParser<DataUserInformationResponse>.ParseResponse(response.Output);
            return parsedResponse;
        }
    }
}

namespace IXVANOR.User
{
    [DataContract]
    public class User : IExtensibleDataObject
    {
        #region Properties
        [DataMember(Name = "email")] public string Email;
        [DataMember(Name = "password")] public string Password;
        [DataMember(Name = "token")] public string Token;

        /// <summary>
        /// For IExtensibleDataObject, the data contract serializer stores unrecognised members here
        /// on read and writes them back on write, so they survive a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:AvoidUnusedParameters")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [NonSerialized()]
        ExtensionDataObject extensionData;
        #endregion

        public User()
        {
            // Empty strings rather than null, so a new User serializes with empty values and
            // HasCredentials returns false.
            Email = Token = Password = string.Empty;
        }

        /// <summary>
        /// Copies only the three credential fields; ExtensionData is not carried over, and a null
        /// argument throws NullReferenceException.
        /// </summary>
        public User(User user)
        {
            Email = user.Email;
            Token = user.Token;
            Password = user.Password;
        }

        internal bool HasCredentials()
        {
            // Email and token must both be non-empty; the password is not checked, so a User with
            // an empty password still passes.
            return !string.IsNullOrEmpty(Email) && !string.IsNullOrEmpty(Token);
        }

        /// <summary>
        /// Same local test as HasCredentials; nothing is checked against the server.
        /// </summary>
        internal bool LoggedIn() => HasCredentials();
    }

    [DataContract]
    class UserInfo : IExtensibleDataObject
    {
        #region Properties
        /// Adress of user
        [DataMember(Name = "adress")] internal string Adress;
        /// City of user 
        [DataMember(Name = "city")] internal string City;
        ///Company user name
        [DataMember(Name = "companyName")] internal string CompanyName;
        ///Country where user lives
        [DataMember(Name = "country")] internal string Country;
        ///Country code of user
        [DataMember(Name = "countryCode")] internal string CountryCode;
        ///E-mail of user
        [DataMember(Name = "email")] internal string Email;
        ///First name of user 
        [DataMember(Name = "firstName")] internal string FirstName;
        ///Used to identify user 
        [DataMember(Name = "id")] internal int Id;

        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer skips it.
        /// </summary>
        internal System.Drawing.Image Picture;
        ///Url of user image
        [DataMember(Name = "image")] internal string ImageUrl;
        ///Last name of user 
        [DataMember(Name = "lastName")] internal string LastName;
        ///Phone number of user 
        [DataMember(Name = "phoneNumber")] internal string PhoneNumber;
        ///Post code of user 
        [DataMember(Name = "postCode")] internal string PostCode;
        ///Province of user 
        [DataMember(Name = "province")] internal string Province;
        ///Vat number of user 
        [DataMember(Name = "vatNumber")] internal string Vat;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:AvoidUnusedParameters")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [NonSerialized()]
        ExtensionDataObject extensionData;
        #endregion

        public UserInfo()
        { }

        /// <summary>
        /// Email, Id, Picture and ExtensionData are not copied and stay null, 0, null and null.
        /// </summary>
        public UserInfo(UserInfo user)
        {
            Country = user.Country;
            CountryCode = user.CountryCode;
            FirstName = user.FirstName;
            LastName = user.LastName;
            CompanyName = user.CompanyName;
            Adress = user.Adress;
            PostCode = user.PostCode;
            City = user.City;
            Province = user.Province;
            PhoneNumber = user.PhoneNumber;
            Vat = user.Vat;
            ImageUrl = user.ImageUrl;
        }
    }
}
