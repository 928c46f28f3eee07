// Stand-in for the Facebook C# SDK's FacebookClient: the Graph service is not reached, so a post completes with an
// error.
using System;
using System.Net;
using System.Threading.Tasks;

namespace Facebook
{
    public class FacebookClient
    {
        public FacebookClient(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }

        public event EventHandler<FacebookApiEventArgs> PostCompleted;

        public Task<object> PostTaskAsync(object parameters)
        {
            var error = new WebException("The Facebook service is not reachable.", WebExceptionStatus.ConnectFailure);
            PostCompleted?.Invoke(this, new FacebookApiEventArgs(error, false, null));
            var task = new TaskCompletionSource<object>();
            task.SetException(error);
            return task.Task;
        }
    }
}
