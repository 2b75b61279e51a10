using System;
using Android.App;
using Android.OS;

namespace WeldaVik.Util.MD
{
	/// <summary>
	/// Runs work on the activity's UI thread, now or after a delay.
	/// </summary>
	public class UIDispatcherMD : UIDispatcher
	{
		protected Activity Activity;
		protected Handler Handler = new Handler();

		public UIDispatcherMD(Activity Activity)
		{
			this.Activity = Activity;
		}

		public override void Invoke(Action Action)
		{
			Activity.RunOnUiThread(Action);
		}

		public override void InvokeDelay(TimeSpan Delay, Action Action)
		{
			Handler.PostDelayed(Action, (long)Delay.TotalMilliseconds);
		}
	}
}
