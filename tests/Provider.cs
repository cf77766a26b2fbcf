using System;
using System.Net;
using System.Net.Sockets;
using DocsProviderStub;

namespace EdiAgentRESTConnector.Tests
{
    /// <summary>Runs the server stand-in on a free port of this machine and points the program's requests at it.</summary>
    sealed class Provider : IDisposable
    {
        public const string Gln = "4600000000001", User = "tester";
        public readonly string Data = Ui.NewFolder();
        private readonly DocsProviderServer server;

        public Provider()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new DocsProviderServer(port, Data, Gln, User, "secret");
            server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
