using System;
using System.Linq;
using Android.App;
using Com.Google.Analytics.Tracking.Android;
using QuizzleMeData;

namespace WeldaVik.Util.MD
{
	/// <summary>
	/// Sends pages and events to Google Analytics under the configured account.
	/// </summary>
	public class GoogleAnalyticsMD : Analytics
	{
		protected Tracker Tracker;

		public GoogleAnalyticsMD(AnalyticsConfig Config, Activity Activity) : base(Config)
		{
			Tracker = GoogleAnalytics.GetInstance(Activity).GetTracker(Config.AccountId);
		}

		public override void TrackPage(string Page)
		{
			Tracker.SendView(Page);
		}

		public override void TrackEvent(TrackingCategory Event, string ExtraInfo)
		{
			Tracker.SendEvent(Event.ToString(), ExtraInfo, null, null);
		}

		public override void TrackEvent(TrackingCategory Event, TrackingEventDialogAction Action, string ExtraInfo)
		{
			Tracker.SendEvent(Event.ToString(), Action.ToString(), ExtraInfo, null);
		}

		public override void TrackEvent(TrackingCategory Event, string QuizCategory, string QuizName)
		{
			Tracker.SendEvent(Event.ToString(), QuizCategory, QuizName, null);
		}

		/// <summary>
		/// Reads the campaign from the utm_ parameters of the link the app was started with and
		/// tracks it; null when the app was not started from a link.
		/// </summary>
		public override QuizUserUtmInfo TrackUtm()
		{
			if (string.IsNullOrEmpty(DeepLinkUrl))
			{
				return null;
			}
			Uri link = new Uri(DeepLinkUrl);
			var query = link.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(p => p.Split('='))
				.ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : "");
			Func<string, string> value = key => query.ContainsKey(key) ? query[key] : null;
			Tracker.SetCampaign(DeepLinkUrl);
			return new QuizUserUtmInfo()
			{
				Campaign = value("utm_campaign"),
				Source = value("utm_source"),
				Medium = value("utm_medium"),
				Term = value("utm_term"),
				Device = DeviceInfo.GetInstance().DeviceId,
				DateAdded = DateTime.Now
			};
		}
	}
}
