using System.Threading.Tasks;
using App.UserInformation;
using IXVANOR.NetUtils.Api;
using IXVANOR.User;

namespace IXVANOR
{
    /// <summary>
    /// Signs a user in at the account service. A refused or unreachable sign-in comes back as a
    /// "KO" result whose error code says why.
    /// </summary>
    public static class IxvanorLogin
    {
        internal static Task<ResponseParser<DataLoginResponse>> Login(User.User user, int version)
        {
            return LoginApi.LoginAsync(user, version);
        }
    }
}
