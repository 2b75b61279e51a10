using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventBannerListener", "", "Com.Google.Ads.Mediation.Customevent.ICustomEventBannerListenerInvoker")]
	public interface ICustomEventBannerListener : global::Com.Google.Ads.Mediation.Customevent.ICustomEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']/method[@name='onClick' and count(parameter)=0]"
		[Register ("onClick", "()V", "GetOnClickHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventBannerListenerInvoker, AdMob")]
		void OnClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']/method[@name='onReceivedAd' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onReceivedAd", "(Landroid/view/View;)V", "GetOnReceivedAd_Landroid_view_View_Handler:Com.Google.Ads.Mediation.Customevent.ICustomEventBannerListenerInvoker, AdMob")]
		void OnReceivedAd (global::Android.Views.View p0);

	}
}
