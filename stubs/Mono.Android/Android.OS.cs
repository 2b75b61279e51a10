// Stand-in for Android (Mono.Android): android.os as the app sees it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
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

	public interface IBinder : Android.Runtime.IJavaObject
	{
	}

	/// <summary>Named values handed along with an intent.</summary>
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, string> Values = new Dictionary<string, string>();

		public string GetString(string key)
		{
			lock (Values) {
				string value;
				return Values.TryGetValue(key, out value) ? value : null;
			}
		}

		public void PutString(string key, string value)
		{
			lock (Values)
				Values[key] = value;
		}

		public ICollection<string> KeySet()
		{
			lock (Values)
				return Values.Keys.ToList();
		}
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
		bool Running;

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

		/// <summary>Whether an action runs now or one falls due within the horizon.</summary>
		internal bool IsBusy(long horizonMillis)
		{
			lock (Queue)
				return Running || (Queue.Count > 0 && Queue.Keys.First().Due - Clock.ElapsedMilliseconds <= horizonMillis);
		}

		internal void Send(Action action)
		{
			Send<object>(() => {
				action();
				return null;
			});
		}

		/// <summary>Runs the function on this looper's thread and waits for its result.</summary>
		internal T Send<T>(Func<T> function)
		{
			if (MyLooper() == this)
				return function();
			T result = default(T);
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim()) {
				Post(() => {
					try { result = function(); }
					catch (Exception ex) { error = ex; }
					finally { done.Set(); }
				}, 0);
				done.Wait();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
			return result;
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
					Running = true;
				}
				try
				{
					next.Value();
				}
				catch (Exception ex)
				{
					Android.Runtime.AndroidEnvironment.RaiseThrowable(ex);
				}
				lock (Queue)
					Running = false;
			}
		}
	}
}
