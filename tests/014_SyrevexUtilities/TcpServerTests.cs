using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class TcpServerTests
    {
        // Sends back what it reads; when EndAfterEcho is set it then ends the connection itself.
        class EchoProvider : TcpServiceProvider
        {
            public bool EndAfterEcho;
            public override object Clone() { return new EchoProvider { EndAfterEcho = EndAfterEcho }; }
            public override void OnAcceptConnection(TcpConnectionState state) { }
            public override void OnDropConnection(TcpConnectionState state) { }
            public override void OnReceiveData(TcpConnectionState state)
            {
                var buf = new byte[256];
                int n = state.Read(buf, 0, buf.Length);
                state.Write(buf, 0, n);
                if (EndAfterEcho) state.EndConnection();
            }
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string Exchange(int port, string text, out TcpClient client)
        {
            client = new TcpClient();
            client.ReceiveTimeout = 5000;
            client.Connect(IPAddress.Loopback, port);
            client.GetStream().Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
            var buf = new byte[text.Length];
            int got = 0;
            while (got < buf.Length)
            {
                int n = client.GetStream().Read(buf, got, buf.Length - got);
                if (n == 0) break;
                got += n;
            }
            return Encoding.ASCII.GetString(buf, 0, got);
        }

        [Fact]
        public void Server_serves_a_loopback_client_through_its_provider()
        {
            int port = FreePort();
            var server = new TcpServer(new EchoProvider(), IPAddress.Loopback, port);
            Assert.True(server.Start());
            TcpClient client = null;
            try
            {
                Assert.Equal("hello", Exchange(port, "hello", out client));
                Assert.Equal(1, server.CurrentConnections);
            }
            finally
            {
                server.Stop();
                client?.Close();
            }
            Assert.Equal(0, server.CurrentConnections);
        }

        [Fact]
        public void Connection_ended_by_its_provider_leaves_the_server_and_stop_still_works()
        {
            int port = FreePort();
            var server = new TcpServer(new EchoProvider { EndAfterEcho = true }, IPAddress.Loopback, port);
            Assert.True(server.Start());
            TcpClient client = null;
            try
            {
                Assert.Equal("bye", Exchange(port, "bye", out client));
                var deadline = DateTime.UtcNow.AddSeconds(5);
                while (server.CurrentConnections != 0 && DateTime.UtcNow < deadline)
                    Thread.Sleep(20);
                Assert.Equal(0, server.CurrentConnections);
            }
            finally
            {
                server.Stop();
                client?.Close();
            }
        }
    }
}
