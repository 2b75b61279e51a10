// Stand-in for Android (Mono.Android): android.os as the app sees it.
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

	/// <summary>Posts work to the thread that created it.</summary>
	public class Handler : Java.Lang.Object
	{
	}
}
