using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener", "", "Com.Google.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter']]"
		[Register ("onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onDismissScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter']]"
		[Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter'] and parameter[2][@type='com.google.ads.AdRequest.ErrorCode']]"
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter']]"
		[Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onPresentScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter']]"
		[Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']/method[@name='onReceivedAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationBannerAdapter']]"
		[Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

	}
}
