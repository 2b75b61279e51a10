using System;

namespace QuizzleMe.Tests
{
	/// <summary>The game server stand-in on a free loopback port.</summary>
	sealed class GameServer : IDisposable
	{
		public readonly QuizzleMeServer.Server Server = new QuizzleMeServer.Server();
		public readonly string ServiceUrl;

		public GameServer()
		{
			int port = CoreTests.FreePort();
			Server.Start(port);
			ServiceUrl = "http://127.0.0.1:" + port + "/ServiceApi.ashx";
		}

		public void Dispose()
		{
			Server.Stop();
		}
	}
}
