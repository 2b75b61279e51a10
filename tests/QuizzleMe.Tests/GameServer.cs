/*
 * Starts a QuizzleMeServer.Server on a free loopback port and gives the ServiceApi.ashx address
 * that phones are given. Rpc posts a JSON-RPC request to the ClientApi.ashx address on the same
 * port, and Dispose stops the server. Tests read the server's users, games and data through the
 * Server field while they run.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuizzleMe.Tests
{
	/// <summary>The game server stand-in on a free loopback port.</summary>
	sealed class GameServer : IDisposable
	{
		public readonly QuizzleMeServer.Server Server = new QuizzleMeServer.Server();
		public readonly string ServiceUrl;

		public GameServer()
		{
			int port = FreePort();
			Server.Start(port);
			ServiceUrl = "http://127.0.0.1:" + port + "/ServiceApi.ashx";
		}

		internal static int FreePort()
		{
			// Port 0 lets the system choose a free port, and stopping the listener releases it so
			// that a server can bind to it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>Calls the client API directly, as another player's app would, and gives the result.</summary>
		public JToken Rpc(string Method, params object[] Params)
		{
			using (var http = new HttpClient())
			{
				// @params is needed because params is a C# keyword; a body looks like
				// {"id":1,"method":"createQuizUser","params":["token","quizfan1",...]}.
				string body = JsonConvert.SerializeObject(new { id = 1, method = Method, @params = Params });
				// Swapping the path segment reaches ClientApi on the same port, and .Result blocks
				// until the reply has been read in full.
				string reply = http.PostAsync(ServiceUrl.Replace("ServiceApi", "ClientApi"), new StringContent(body)).Result.Content.ReadAsStringAsync().Result;
				// The JObject indexer gives null when the reply has no result member.
				return JObject.Parse(reply)["result"];
			}
		}

		public void Dispose()
		{
			Server.Stop();
		}
	}
}
