/*
 * TCP server whose listener accepts clients asynchronously. Each accepted client gets a
 * TcpConnectionState holding its own clone of the provider; the state is added to a shared list,
 * and its accept handler runs on the thread pool. After that, zero-length receives wait for
 * incoming data, call the provider's OnReceiveData and then start again. The listener and the
 * connection list are guarded by locking on the server instance.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Syrevex.Utilities
{
    public class TcpServer
    {
        private ArrayList _Connections;
        /// <summary>
        /// With the default of 100, the 101st client is sent the busy text, shut down and closed,
        /// and is never added to the list.
        /// </summary>
        private Int32 _MaxConnections = 100;
        private Int32 _Port;
        private TcpListener _Listener;
        private TcpServiceProvider _Provider;

        private AsyncCallback _ConnectionReady;
        private WaitCallback _AcceptConnection;
        private AsyncCallback _ReceivedDataReady;

        public Int32 MaxConnections
        {
            get { return _MaxConnections; }
            set { _MaxConnections = value; }
        }

        public Int32 CurrentConnections
        {
            get
            {
                Int32 cnt = 0;
                lock (this)
                {
                    cnt = _Connections.Count;
                }
                return cnt;
            }
        }

        public TcpServer(TcpServiceProvider Provider, IPAddress Address, Int32 Port)
        {
            this._Provider = Provider;
            this._Port = Port;
            this._Listener = new TcpListener(Address, Port);
            this._Connections = new ArrayList();

            _ConnectionReady = new AsyncCallback(OnConnectionReady);
            _AcceptConnection = new WaitCallback(OnAcceptConnection);
            _ReceivedDataReady = new AsyncCallback(OnReceivedDataReady);
        }

        /// <summary>
        /// Runs under the server lock so that Stop cannot null the listener partway through. A null
        /// listener means Stop has run, so no new accept is started. Every other path, including a
        /// swallowed SocketException, ends by starting the next accept.
        /// </summary>
        private void OnConnectionReady(IAsyncResult ar)
        {
            lock (this)
            {
                if (_Listener == null) return;

                try
                {
                    TcpClient C = _Listener.EndAcceptTcpClient(ar);
                    if (_Connections.Count >= _MaxConnections)
                    {
                        try
                        {
                            String str = "SE001: Server busy";
                            C.Client.Send(Encoding.UTF8.GetBytes(str), 0, str.Length, SocketFlags.None);
                            C.Client.Shutdown(SocketShutdown.Both);
                        }
                        finally
                        {
                            C.Close();
                        }
                    }
                    else
                    {
                        // The state is listed before the pool thread runs, so CurrentConnections
                        // counts it at once. The server uses the 4-byte buffer only as the target
                        // of its zero-length receives.
                        TcpConnectionState state = new TcpConnectionState(C, this, (TcpServiceProvider)_Provider.Clone(), new byte[4]);
                        _Connections.Add(state);
                        ThreadPool.QueueUserWorkItem(_AcceptConnection, state);
                    }
                }
                catch (SocketException) { }
                _Listener.BeginAcceptTcpClient(_ConnectionReady, null);
            }
        }

        /// <summary>
        /// Exceptions from the provider's accept handler are ignored, and the receive loop starts
        /// only if the connection is still open afterwards.
        /// </summary>
        private void OnAcceptConnection(Object Parameter)
        {
            TcpConnectionState State = Parameter as TcpConnectionState;
            try
            {
                State.Provider.OnAcceptConnection(State);
            }
            catch { }
            if (State.Connected)
                State.Client.BeginReceive(State.Buffer, 0, 0, SocketFlags.None, _ReceivedDataReady, State);
        }

        private void OnReceivedDataReady(IAsyncResult Result)
        {
            TcpConnectionState State = Result.AsyncState as TcpConnectionState;
            if (!State.Connected)
            {
                lock (this) RemoveConnection(State);
                return;
            }

            // A zero-length receive completes when data arrives or when the peer closes. So if
            // nothing is available here, the peer is treated as closed and the connection is
            // dropped.
            if (State.Connection.Available == 0)
            {
                DropConnection(State);
                return;
            }

            // Completes the zero-length receive; the incoming bytes stay queued for the provider
            // to take through the state's Read.
            State.Client.EndReceive(Result);

            try
            {
                State.Provider.OnReceiveData(State);
            }
            catch { }
            if (State.Connected)
                State.Client.BeginReceive(State.Buffer, 0, 0, SocketFlags.None, _ReceivedDataReady, State);
        }

        /// <summary>
        /// Callers hold the lock.
        /// </summary>
        private void RemoveConnection(TcpConnectionState State)
        {
            if(_Connections.Contains(State))
                _Connections.Remove(State);
        }

        /// <summary>
        /// Under the lock it shuts down and closes the client, then removes its state from the
        /// list. The provider's OnDropConnection is not called here.
        /// </summary>
        internal void DropConnection(TcpConnectionState State)
        {
            lock (this)
            {
                State.Client?.Shutdown(SocketShutdown.Both);
                State.Connection.Close();
                RemoveConnection(State);
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the listener cannot start.
        /// </summary>
        public bool Start()
        {
            try
            {
                _Listener.Start();
                _Listener.BeginAcceptTcpClient(_ConnectionReady, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Nulls the listener first, so a pending accept callback returns without starting another.
        /// Then each provider is notified, each client is closed and the list is emptied. Iterating
        /// an array copy keeps the loop off the list itself.
        /// </summary>
        public void Stop()
        {
            lock (this)
            {
                _Listener.Stop();
                _Listener = null;
                foreach (Object Obj in _Connections.ToArray())
                {
                    TcpConnectionState state = Obj as TcpConnectionState;
                    try
                    {
                        state.Provider.OnDropConnection(state);
                    }
                    catch { }
                    state.Client.Shutdown(SocketShutdown.Both);
                    state.Connection.Close();
                }
                _Connections.Clear();
            }
        }
    }
}
