using System;
using System.Net;
using System.Net.Sockets;

namespace TestSupport
{
	/// <summary>
	/// Starts the backend replacement on a free loopback port and points 007 at it through
	/// MOBILE_SERVER_URL; dispose to stop it. Shared by the test projects that need the server.
	/// </summary>
	public sealed class LocalServer : IDisposable
	{
		readonly IDisposable server;

		public LocalServer()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			server = Server.BackendServer.Start(Url);
			Environment.SetEnvironmentVariable("MOBILE_SERVER_URL", Url);
		}

		public string Url { get; }

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("MOBILE_SERVER_URL", null);
			server.Dispose();
		}
	}
}
