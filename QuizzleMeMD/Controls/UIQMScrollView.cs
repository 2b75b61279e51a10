/*
 * A ScrollView with both the code and XML constructors. Its Fling override passes the velocity
 * straight to the base, so scrolling behaves as standard.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using WeldaVik.Util;

namespace QuizzleMe.MD.Controls
{
	/// <summary>
	/// Scroll view.
	/// </summary>
	public class UIQMScrollView : ScrollView
	{
		public UIQMScrollView(Context Context)
			:
			base(Context)
		{
		}

		public UIQMScrollView(Context Context, IAttributeSet Attrs)
			:
			base(Context, Attrs)
		{
		}

		public override void Fling(int velocityY)
		{
			base.Fling(velocityY);
		}
	}
}
