using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBanner']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventBanner", "", "Com.Google.Ads.Mediation.Customevent.ICustomEventBannerInvoker")]
	public interface ICustomEventBanner : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBanner']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.customevent.CustomEventBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.google.ads.AdSize'] and parameter[6][@type='com.google.ads.mediation.MediationAdRequest']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/customevent/CustomEventBannerListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Handler:Com.Google.Ads.Mediation.Customevent.ICustomEventBannerInvoker, AdMob")]
		void RequestBannerAd (global::Com.Google.Ads.Mediation.Customevent.ICustomEventBannerListener p0, global::Android.App.Activity p1, string p2, string p3, global::Com.Google.Ads.AdSize p4, global::Com.Google.Ads.Mediation.MediationAdRequest p5);

	}
}
