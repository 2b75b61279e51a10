// Stand-in for the ad service (com.google.ads.AdView, which the ComGoogleAds binding lacks): a view that records the request it is asked to load.
using Android.Content;
using Android.Util;

namespace Com.Google.Ads
{
	public class AdView : Android.Views.View
	{
		public AdView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>The request last given to LoadAd; null until then.</summary>
		public AdRequest LoadedRequest { get; private set; }

		public void LoadAd(AdRequest request)
		{
			LoadedRequest = request;
		}
	}
}
