// Stand-in for Android (Mono.Android): java.util dates, named by the ad binding only.
namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
	}

	public abstract class Calendar : Java.Lang.Object
	{
	}
}
