// Stand-in for Google Analytics (an analytics service): every hit is written to the device log instead of being sent.
using Android.App;
using Android.Content;

namespace Com.Google.Analytics.Tracking.Android
{
	public class Tracker : Java.Lang.Object
	{
		readonly string TrackingId;

		internal Tracker(string trackingId)
		{
			TrackingId = trackingId;
		}

		void Send(string hit)
		{
			global::Android.Util.Log.Info("GoogleAnalytics", TrackingId + " " + hit);
		}

		public void SendView(string screen)
		{
			Send("view " + screen);
		}

		public void SendEvent(string category, string action, string label, long? value)
		{
			// The value is left out of the logged hit, though the SDK's event carries it.
			Send("event " + category + "/" + action + "/" + label);
		}

		public void SetCampaign(string campaign)
		{
			Send("campaign " + campaign);
		}
	}

	public class GoogleAnalytics : Java.Lang.Object
	{
		static readonly GoogleAnalytics Instance = new GoogleAnalytics();

		public static GoogleAnalytics GetInstance(Context context)
		{
			return Instance;
		}

		public Tracker GetTracker(string trackingId)
		{
			return new Tracker(trackingId);
		}
	}

	public class EasyTracker : Java.Lang.Object
	{
		public static EasyTracker Instance { get; } = new EasyTracker();

		public void ActivityStart(Activity activity)
		{
			global::Android.Util.Log.Info("GoogleAnalytics", "start " + activity.GetType().Name);
		}

		public void ActivityStop(Activity activity)
		{
			global::Android.Util.Log.Info("GoogleAnalytics", "stop " + activity.GetType().Name);
		}
	}
}
