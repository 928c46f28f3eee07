/*
 * Three static wrappers post a user's data to the service's logout, login and license endpoints
 * and turn the reply into a typed ResponseParser. Each one builds a request object and serializes
 * it with RequestParser for the given version. It then sends the result as a single multipart form
 * field named "data" and awaits HttpRequest.PostRequestAsync. An invalid response becomes a failed
 * ResponseParser that carries the HTTP code and the raw output; otherwise the output goes to
 * ParseResponse. The classes share no state beyond constants, so calls may be made in any order.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;
using IXVANOR.Product;
using IXVANOR.User;

namespace App.UserInformation
{
    internal class LogoutApi
    {
        private const string LogoutUrl = "https://service.example/api/user/logout/";

        internal static async System.Threading.Tasks.Task<ResponseParser<DataLogoutResponse>> LogoutAsync(
            User user, int version)
        {
            var request = new DataUserRequest
            {
                User = user
            };

            var data = RequestParser<DataUserRequest>
                .Parse(version, request);

            // The serialized request travels only in the form part named "data"; renaming that
            // part changes what the endpoint receives.
            var content = new MultipartFormDataContent
            {
                {new StringContent(data), "data"}
            };

            var response =
                await HttpRequest
                    .PostRequestAsync(LogoutUrl, content, null);

            // On failure the HTTP code is turned into a string and the raw body is kept, so
            // callers can inspect both without a parse attempt.
            if (!response.IsValid)
            {
                return new ResponseParser<DataLogoutResponse>(
                    false,
                    response.HttpCode.ToString(),
                    response.Output);
            }

            return ResponseParser<DataLogoutResponse>.ParseResponse(response.Output);
        }
    }

    internal class LoginApi
    {
        private const string LoginUrl = "https://service.example/api/user/login/";

        internal static async System.Threading.Tasks.Task<ResponseParser<DataLoginResponse>> LoginAsync(
            User user, int version)
        {
            var request = new DataUserRequest
            {
                User = user
            };

            // Login reuses DataUserRequest, the same request shape as logout; only the URL and the
            // response type differ.
            var data = RequestParser<DataUserRequest>
                .Parse(version, request);

            var content = new MultipartFormDataContent
            {
                {new StringContent(data), "data"}
            };

            var response =
                await HttpRequest.PostRequestAsync(LoginUrl, content, null);

            if (!response.IsValid)
            {
                return new ResponseParser<DataLoginResponse>(
                    false,
                    response.HttpCode.ToString(),
                    response.Output);
            }

            return ResponseParser<DataLoginResponse>.ParseResponse(response.Output);
        }
    }

    internal class LicenseApi
    {
        private const string LicenseUrl = "https://service.example/api/user/license/";


        internal static async System.Threading.Tasks.Task<ResponseParser<DataGetLicensesResponse>> GetLicensesAsync(
            IXVANOR.User.User user, IxvanorProduct product,
            int version)
        {
            // Unlike the login and logout requests, this one carries the product as well as the
            // user.
            var request = new DataGetLicensesRequest
            {
                User = user,
                Product = product
            };

            var data = RequestParser<DataGetLicensesRequest>
                .Parse(version, request);

            var content = new MultipartFormDataContent
            {
                {new StringContent(data), "data"}
            };

            var response =
                await HttpRequest.PostRequestAsync(LicenseUrl, content, null);

            if (!response.IsValid)
            {
                return new ResponseParser<DataGetLicensesResponse>(
                    false,
                    response.HttpCode.ToString(),
                    response.Output);
            }

            return ResponseParser<DataGetLicensesResponse>.ParseResponse(response.Output);
        }
    }
}
