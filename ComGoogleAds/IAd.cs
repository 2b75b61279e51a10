using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']"
	[global::Android.Runtime.Register ("com/google/ads/Ad", "", "Com.Google.Ads.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='isReady' and count(parameter)=0]"
		bool IsReady {
			// "()Z" is the JNI signature for a no-argument method returning a Java boolean. The
			// connector names a handler on IAdInvoker in the AdMob assembly, so renaming either
			// the handler or the assembly breaks the Java-to-.NET dispatch. The signature must
			// match the Java getter exactly or the method will not resolve.
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Ads.IAdInvoker, AdMob")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler:Com.Google.Ads.IAdInvoker, AdMob")]
		void LoadAd (global::Com.Google.Ads.AdRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler:Com.Google.Ads.IAdInvoker, AdMob")]
		void SetAdListener (global::Com.Google.Ads.IAdListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler:Com.Google.Ads.IAdInvoker, AdMob")]
		void StopLoading ();

	}
}
