// Stand-in for Android (Mono.Android): android.location, named by the ad binding only.
namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
	}
}
