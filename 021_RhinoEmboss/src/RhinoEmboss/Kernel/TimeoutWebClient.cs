/*
 * A WebClient whose requests time out after a settable number of milliseconds instead of the
 * WebRequest default.
 */
using System;
using System.Linq;
using System.Net;

namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Inherits from WebClient to set TimeOut
    /// </summary>
    public class TimeoutWebClient :WebClient
    {
        #region Private members
        private int mi_Timeout;
        #endregion Private members

        #region Constructors
        /// <summary>
        /// 60000 ms, one minute, unless another value is passed.
        /// </summary>
        public TimeoutWebClient() { Timeout = 60000; }
        public TimeoutWebClient(int timeout) { Timeout = timeout; }
        #endregion Constructors

        #region properties
        public int Timeout
        {
            get { return mi_Timeout; }
            set { mi_Timeout = value; }
        }
        #endregion properties

        #region WebClient Override
        /// <summary>
        /// Overrides GetWebRequest function to set the TimeOut
        /// </summary>
        /// <param name="address">Address of the Web</param>
        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            if (request != null)
            {
                // Applied to each request as it is created, so a new Timeout affects only later
                // requests. A null request from the base is passed on as null.
                request.Timeout = Timeout;
                return request;
            }
            return null;
        }
        #endregion WebClient Override
    }
}
