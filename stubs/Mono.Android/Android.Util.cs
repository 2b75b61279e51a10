// Stand-in for Android (Mono.Android): the device log, written to standard error.
namespace Android.Util
{
	public static class Log
	{
		static int Write(string level, string tag, string msg, Java.Lang.Throwable tr)
		{
			System.Console.Error.WriteLine("{0}/{1}: {2}{3}", level, tag, msg, tr == null ? "" : " " + tr.Message);
			return 0;
		}

		public static int Debug(string tag, string msg) { return Write("D", tag, msg, null); }
		public static int Debug(string tag, Java.Lang.Throwable tr, string msg) { return Write("D", tag, msg, tr); }
		public static int Info(string tag, string msg) { return Write("I", tag, msg, null); }
		public static int Info(string tag, Java.Lang.Throwable tr, string msg) { return Write("I", tag, msg, tr); }
		public static int Warn(string tag, string msg) { return Write("W", tag, msg, null); }
		public static int Warn(string tag, Java.Lang.Throwable tr, string msg) { return Write("W", tag, msg, tr); }
		public static int Error(string tag, string msg) { return Write("E", tag, msg, null); }
		public static int Error(string tag, Java.Lang.Throwable tr, string msg) { return Write("E", tag, msg, tr); }
	}
}
