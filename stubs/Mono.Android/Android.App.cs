// Stand-in for Android (Mono.Android): android.content and android.app as the app sees them.
namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
	}
}

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		/// <summary>Runs the action now on the UI thread, else posts it there.</summary>
		public void RunOnUiThread(System.Action action)
		{
			if (Android.OS.Looper.MyLooper() == Android.OS.Looper.MainLooper)
				action();
			else
				new Android.OS.Handler().Post(action);
		}
	}
}

namespace Android.Runtime
{
	/// <summary>Keeps a member from the linker; nothing to do here.</summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class PreserveAttribute : System.Attribute
	{
	}
}
