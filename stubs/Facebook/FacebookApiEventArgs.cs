// Stand-in for the Facebook C# SDK's FacebookApiEventArgs: the completion of an asynchronous call.
using System;
using System.ComponentModel;

namespace Facebook
{
    public class FacebookApiEventArgs : AsyncCompletedEventArgs
    {
        public FacebookApiEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }
}
