// Stand-in for Android (Mono.Android): android.net addresses.
namespace Android.Net
{
	/// <summary>
	/// Parse takes null without complaint, unlike Android, which throws.
	/// </summary>
	public abstract class Uri : Java.Lang.Object
	{
		readonly string Text;

		Uri(string text)
		{
			Text = text;
		}

		public static Uri Parse(string uriString)
		{
			return new StringUri(uriString);
		}

		public override string ToString()
		{
			return Text;
		}

		sealed class StringUri : Uri
		{
			public StringUri(string text) : base(text)
			{
			}
		}
	}
}

namespace Android.Net.Http
{
	public class SslError : Java.Lang.Object
	{
	}
}
