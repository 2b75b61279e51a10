using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialAdapter", "", "Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : global::Com.Google.Ads.Mediation.IMediationAdapter {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.MediationServerParameters'] and parameter[4][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[5][@type='com.google.ads.mediation.NetworkExtras']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, AdMob")]
		void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, AdMob")]
		void ShowInterstitial ();

	}
}
