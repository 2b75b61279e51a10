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
