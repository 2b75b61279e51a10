// Stand-in for Android (Mono.Android): android.view views, and the attribute set a layout hands to a view.
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4
	}

	/// <summary>A thing on the screen.</summary>
	public class View : Java.Lang.Object
	{
		public View(Context context)
		{
		}

		public View(Context context, IAttributeSet attrs) : this(context)
		{
		}

		public ViewStates Visibility { get; set; }
	}
}

namespace Android.Util
{
	/// <summary>The attributes a layout file gives a view.</summary>
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}
