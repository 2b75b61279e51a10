// Stand-in for the game server: serves on 127.0.0.1 at the port given as the first argument until killed.
using System;
using System.Threading;

namespace QuizzleMeServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			new Server().Start(int.Parse(args[0]));
			Console.WriteLine("QuizzleMe server stand-in: http://127.0.0.1:{0}/ServiceApi.ashx", args[0]);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
