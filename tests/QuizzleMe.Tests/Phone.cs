using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace QuizzleMe.Tests
{
	/// <summary>
	/// The app on the device stand-in, run as the user runs it: a process of the device console of
	/// the given build (Debug: the test menu; Release: the live app against the server stand-in).
	/// The phone's storage is kept between starts of the same phone.
	/// </summary>
	sealed class Phone : IDisposable
	{
		public static readonly string Root = FindRoot(AppContext.BaseDirectory);
		static readonly System.Collections.Generic.HashSet<string> Built = new System.Collections.Generic.HashSet<string>();

		public readonly string DataDir = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));
		readonly string Configuration;
		readonly string ServiceUrl;
		Process Process;

		public Phone(string Configuration, string ServiceUrl = null)
		{
			this.Configuration = Configuration;
			this.ServiceUrl = ServiceUrl;
		}

		static string FindRoot(string dir)
		{
			return File.Exists(Path.Combine(dir, "QuizzleMe.sln")) ? dir : FindRoot(Path.GetDirectoryName(dir));
		}

		/// <summary>Starts the app, with the link given as the launcher's data, and gives the first screen.</summary>
		public string Start(string Link = null)
		{
			lock (Built)
				if (!Built.Contains(Configuration))
				{
					Process build = Process.Start(new ProcessStartInfo("dotnet", "build stubs/Device -c " + Configuration + " -v q") { WorkingDirectory = Root, RedirectStandardOutput = true });
					build.StandardOutput.ReadToEnd();
					build.WaitForExit();
					if (build.ExitCode == 0)
						Built.Add(Configuration);
				}
			var info = new ProcessStartInfo("dotnet", Path.Combine(Root, "stubs", "Device", "bin", Configuration, "net10.0", "Device.dll") + (Link == null ? "" : " " + Link))
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				StandardOutputEncoding = Encoding.UTF8
			};
			info.Environment["DEVICE_DIR"] = DataDir;
			info.Environment["QUIZZLEME_SERVICE_URL"] = ServiceUrl;
			Process = Process.Start(info);
			Process.ErrorDataReceived += (s, e) => { };
			Process.BeginErrorReadLine();
			return Run("screen");
		}

		/// <summary>Runs one console command and gives what it printed.</summary>
		public string Run(string Command)
		{
			Process.StandardInput.WriteLine(Command);
			StringBuilder output = new StringBuilder();
			string line;
			while ((line = Process.StandardOutput.ReadLine()) != null && line != "")
				output.AppendLine(line);
			return output.ToString();
		}

		/// <summary>Polls the screen until it holds all the texts (the app shows things after its own timers).</summary>
		public string Until(params string[] Texts)
		{
			string screen = Run("screen");
			for (int i = 0; i < 80 && !System.Linq.Enumerable.All(Texts, screen.Contains); i++)
			{
				Run("wait 250");
				screen = Run("screen");
			}
			Xunit.Assert.True(System.Linq.Enumerable.All(Texts, screen.Contains), screen);
			return screen;
		}

		/// <summary>Opens the options menu from the main menu's side menu.</summary>
		public void OpenOptions()
		{
			Run("tap imgBack");
			Run("tap butSettingsOptions");
		}

		/// <summary>Quits the app, as the user closes it; the phone's storage stays for the next start.</summary>
		public void Quit()
		{
			if (Process == null)
				return;
			Process.StandardInput.WriteLine("quit");
			if (!Process.WaitForExit(10000))
				Process.Kill();
			Process = null;
		}

		public void Dispose()
		{
			Quit();
			if (Directory.Exists(DataDir))
				Directory.Delete(DataDir, true);
		}
	}
}
