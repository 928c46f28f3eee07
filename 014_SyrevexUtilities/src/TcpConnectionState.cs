/*
 * Per-connection state that TcpServer creates for each accepted client. It holds the client, the
 * owning server, this connection's copy of the provider and a small buffer, and gives the provider
 * read, write and close operations. Its properties forward to the live TcpClient and socket.
 */
using System;
using System.Net.Sockets;

namespace Syrevex.Utilities
{
    public class TcpConnectionState
    {
        private TcpClient _Connection;
        private TcpServer _Server;
        private TcpServiceProvider _Provider;
        private byte[] _Buffer;

        public TcpClient Connection
        {
            get { return _Connection; }
            private set { _Connection = value; }
        }

        public Socket Client
        {
            get { return _Connection.Client; }
        }

        public TcpServer Server
        {
            get { return _Server; }
            private set { _Server = value; }
        }

        public TcpServiceProvider Provider
        {
            get { return _Provider; }
            private set { _Provider = value; }
        }

        public byte[] Buffer
        {
            get { return _Buffer; }
            private set { _Buffer = value; }
        }

        public Int32 AvailableData
        {
            get { return _Connection.Available; }
        }

        public bool Connected
        {
            // Client is tested first, so a TcpClient with no socket reads as not connected.
            get { return _Connection.Client != null && _Connection.Connected; }
        }

        public TcpConnectionState(TcpClient Connection, TcpServer Server, TcpServiceProvider Provider, byte[] Buffer)
        {
            this.Connection = Connection;
            this.Server = Server;
            this.Provider = Provider;
            this.Buffer = Buffer;
        }

        /// <summary>
        /// Receives only when data is already queued. It returns 0 both when nothing is available
        /// and when Receive throws, so callers cannot tell these two cases apart.
        /// </summary>
        public Int32 Read(byte[] Buffer, Int32 Offset, Int32 Count)
        {
            try
            {
                if (_Connection.Available > 0)
                    return Client.Receive(Buffer, Offset, Count, SocketFlags.None);
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Any exception from Send is swallowed and reported as false.
        /// </summary>
        public bool Write(byte[] Buffer, Int32 Offset, Int32 Count)
        {
            try
            {
                Client.Send(Buffer, Offset, Count, SocketFlags.None);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Shuts down and closes the client only while it is connected, but always asks the server
        /// to drop this state from its list.
        /// </summary>
        public void EndConnection()
        {
            if (_Connection != null && Connected)
            {
                Client.Shutdown(SocketShutdown.Both);
                _Connection.Close();
            }
            _Server.DropConnection(this);
        }
    }

}
