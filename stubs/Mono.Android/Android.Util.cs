// Stand-in for Android (Mono.Android): android.util; the device log is written to standard error.
using System;
using System.Text;

namespace Android.Util
{
	/// <summary>
	/// Each call returns 0, where Android returns the number of bytes written. A throwable adds
	/// only its message, not the stack trace Android logs.
	/// </summary>
	public static class Log
	{
		static int Write(string level, string tag, string msg, Java.Lang.Throwable tr)
		{
			Console.Error.WriteLine("{0}/{1}: {2}{3}", level, tag, msg, tr == null ? "" : " " + tr.Message);
			return 0;
		}

		public static int Verbose(string tag, string msg) { return Write("V", tag, msg, null); }
		public static int Debug(string tag, string msg) { return Write("D", tag, msg, null); }
		public static int Debug(string tag, Java.Lang.Throwable tr, string msg) { return Write("D", tag, msg, tr); }
		public static int Info(string tag, string msg) { return Write("I", tag, msg, null); }
		public static int Info(string tag, Java.Lang.Throwable tr, string msg) { return Write("I", tag, msg, tr); }
		public static int Warn(string tag, string msg) { return Write("W", tag, msg, null); }
		public static int Warn(string tag, Java.Lang.Throwable tr, string msg) { return Write("W", tag, msg, tr); }
		public static int Error(string tag, string msg) { return Write("E", tag, msg, null); }
		public static int Error(string tag, Java.Lang.Throwable tr, string msg) { return Write("E", tag, msg, tr); }
	}

	[Flags]
	public enum Base64Flags
	{
		Default = 0
	}

	public class Base64 : Java.Lang.Object
	{
		/// <summary>Default breaks the text into lines of 76 and ends it with a line break.</summary>
		public static string EncodeToString(byte[] input, Base64Flags flags)
		{
			string text = Convert.ToBase64String(input);
			StringBuilder lines = new StringBuilder();
			for (int i = 0; i < text.Length; i += 76)
				lines.Append(text, i, Math.Min(76, text.Length - i)).Append('\n');
			return lines.ToString();
		}
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; }
	}

	/// <summary>The attributes a layout file gives a view.</summary>
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}
