using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", "", "Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialInvoker")]
	public interface ICustomEventInterstitial : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.customevent.CustomEventInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Handler:Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialInvoker, AdMob")]
		void RequestInterstitialAd (global::Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialListener p0, global::Android.App.Activity p1, string p2, string p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialInvoker, AdMob")]
		void ShowInterstitial ();

	}
}
