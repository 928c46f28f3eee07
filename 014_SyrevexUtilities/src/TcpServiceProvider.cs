/*
 * Per-connection callbacks that TcpServer invokes: on accept, on incoming data and when the server
 * stops.
 */
using System;

namespace Syrevex.Utilities
{
    public abstract class TcpServiceProvider : ICloneable
    {
        public abstract void OnAcceptConnection(TcpConnectionState state);
        public abstract void OnReceiveData(TcpConnectionState state);
        public abstract void OnDropConnection(TcpConnectionState state);

        /// <summary>
        /// TcpServer calls Clone for every accepted connection and casts the result to use as that
        /// connection's provider; this base version returns null.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }
    }
}
