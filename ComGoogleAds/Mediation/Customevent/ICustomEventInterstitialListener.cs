using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitialListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", "", "Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialListenerInvoker")]
	public interface ICustomEventInterstitialListener : global::Com.Google.Ads.Mediation.Customevent.ICustomEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitialListener']/method[@name='onReceivedAd' and count(parameter)=0]"
		[Register ("onReceivedAd", "()V", "GetOnReceivedAdHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialListenerInvoker, AdMob")]
		void OnReceivedAd ();

	}
}
