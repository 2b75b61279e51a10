// Stand-in for Android (Mono.Android): android.os as the app sees it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Android.OS
{
	/// <summary>What the device says about itself.</summary>
	public static class Build
	{
		public static string Manufacturer = "Stand-in";
		public static string Product = "device";
		public static string Model = "Console";

		public static class VERSION
		{
			public static string Release = "4.0";
		}
	}

	public interface IInterface
	{
	}

	public class Bundle : Java.Lang.Object
	{
	}

	/// <summary>Posts work to the UI thread's looper.</summary>
	public class Handler : Java.Lang.Object
	{
		public bool Post(Action action)
		{
			return PostDelayed(action, 0);
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			Looper.MainLooper.Post(action, delayMillis);
			return true;
		}
	}

	/// <summary>
	/// The UI thread: one thread that runs every posted action in the order it falls due.
	/// </summary>
	public sealed class Looper
	{
		public static Looper MainLooper { get; } = new Looper();

		readonly SortedDictionary<(long Due, long Seq), Action> Queue = new SortedDictionary<(long Due, long Seq), Action>();
		readonly Stopwatch Clock = Stopwatch.StartNew();
		readonly Thread Thread;
		long Seq;

		Looper()
		{
			Thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
			Thread.Start();
		}

		/// <summary>The looper of the calling thread: the main looper on the UI thread, else none.</summary>
		public static Looper MyLooper()
		{
			return Thread.CurrentThread == MainLooper.Thread ? MainLooper : null;
		}

		internal void Post(Action action, long delayMillis)
		{
			lock (Queue)
			{
				Queue.Add((Clock.ElapsedMilliseconds + delayMillis, Seq++), action);
				Monitor.PulseAll(Queue);
			}
		}

		void Loop()
		{
			while (true)
			{
				KeyValuePair<(long Due, long Seq), Action> next;
				lock (Queue)
				{
					long wait = 0;
					while (Queue.Count == 0 || (wait = Queue.Keys.First().Due - Clock.ElapsedMilliseconds) > 0)
						Monitor.Wait(Queue, Queue.Count == 0 ? Timeout.Infinite : (int)wait);
					next = Queue.First();
					Queue.Remove(next.Key);
				}
				try
				{
					next.Value();
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine("E/Looper: " + ex);
				}
			}
		}
	}
}
