// Stand-in for the phone: the console. Optional argument: a link the launcher starts with. Then one command a line
// (see Device.Run); each answer ends with an empty line. The app's own console writes go to standard error, as to the log.
using System;
using System.IO;

namespace DeviceStandIn
{
	static class Program
	{
		static void Main(string[] args)
		{
			TextWriter screen = Console.Out;
			Console.SetOut(Console.Error);
			Device device = new Device();
			device.Start(args.Length > 0 ? args[0] : null);
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
				screen.WriteLine(device.Run(line));
			Environment.Exit(0);
		}
	}
}
