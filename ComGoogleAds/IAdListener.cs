using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']"
	[global::Android.Runtime.Register ("com/google/ads/AdListener", "", "Com.Google.Ads.IAdListenerInvoker")]
	public interface IAdListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onDismissScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onDismissScreen", "(Lcom/google/ads/Ad;)V", "GetOnDismissScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
		void OnDismissScreen (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.google.ads.Ad'] and parameter[2][@type='com.google.ads.AdRequest.ErrorCode']]"
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
		void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onLeaveApplication", "(Lcom/google/ads/Ad;)V", "GetOnLeaveApplication_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
		void OnLeaveApplication (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onPresentScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onPresentScreen", "(Lcom/google/ads/Ad;)V", "GetOnPresentScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
		void OnPresentScreen (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onReceiveAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onReceiveAd", "(Lcom/google/ads/Ad;)V", "GetOnReceiveAd_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
		void OnReceiveAd (global::Com.Google.Ads.IAd p0);

	}
}
