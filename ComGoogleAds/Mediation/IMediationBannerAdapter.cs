/*
 * Extends the mediation adapter contract with banner support: a BannerView getter and
 * RequestBannerAd, each bound through Register to a JNI name, signature and
 * IMediationBannerAdapterInvoker handler. The Java signature types the third and sixth request
 * arguments as MediationServerParameters and NetworkExtras, but the C# method takes both as
 * Java.Lang.Object. The compiler therefore accepts any Java object in those two positions, so
 * callers must pass instances of the expected Java classes themselves. The second argument is an
 * Android Activity, and the fourth and fifth are AdSize and MediationAdRequest.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerAdapter", "", "Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : global::Com.Google.Ads.Mediation.IMediationAdapter {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerAdapter']/method[@name='getBannerView' and count(parameter)=0]"
		global::Android.Views.View BannerView {
			// The ()Landroid/view/View; signature marks a no-argument Java getter, and its result
			// is surfaced as an Android View.
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler:Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker, AdMob")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerAdapter']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.MediationBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.MediationServerParameters'] and parameter[4][@type='com.google.ads.AdSize'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='com.google.ads.mediation.NetworkExtras']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker, AdMob")]
		void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5);

	}
}
