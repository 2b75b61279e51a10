using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", "", "Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onDismissScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter']]"
		[Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter'] and parameter[2][@type='com.google.ads.AdRequest.ErrorCode']]"
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter']]"
		[Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onPresentScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter']]"
		[Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onReceivedAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter']]"
		[Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

	}
}
