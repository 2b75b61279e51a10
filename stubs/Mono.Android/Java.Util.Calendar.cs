// Stand-in for Android (Mono.Android): java.util dates.
namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
		public Date() : this(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
		{
		}

		public Date(long milliseconds)
		{
			Time = milliseconds;
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; set; }
	}

	public abstract class Calendar : Java.Lang.Object
	{
	}
}
