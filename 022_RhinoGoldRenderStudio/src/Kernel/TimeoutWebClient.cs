/*
 * Web client that gives every request a configurable timeout, applied as the base class creates
 * each request.
 */
using System;

namespace RhinoGoldRenderStudio.Kernel
{
    public class TimeoutWebClient : System.Net.WebClient
    {
        #region Variables

        private int _Timeout;

        #endregion
        public TimeoutWebClient()
        {
            // Milliseconds, as WebRequest.Timeout expects, so the default is 60 seconds.
            Timeout = 60000;
        }

        public TimeoutWebClient(int timeout)
        {
            Timeout = timeout;
        }

        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        protected override System.Net.WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            // When the base class returns no request, null is passed on and no timeout is set.
            if (request != null)
            {
                request.Timeout = Timeout;
                return request;
            }

            return null;
        }
    }
}
