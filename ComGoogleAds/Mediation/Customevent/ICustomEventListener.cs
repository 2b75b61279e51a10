using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Com.Google.Ads.Mediation.Customevent.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onDismissScreen' and count(parameter)=0]"
		[Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventListenerInvoker, AdMob")]
		void OnDismissScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onFailedToReceiveAd' and count(parameter)=0]"
		[Register ("onFailedToReceiveAd", "()V", "GetOnFailedToReceiveAdHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventListenerInvoker, AdMob")]
		void OnFailedToReceiveAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onLeaveApplication' and count(parameter)=0]"
		[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventListenerInvoker, AdMob")]
		void OnLeaveApplication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onPresentScreen' and count(parameter)=0]"
		[Register ("onPresentScreen", "()V", "GetOnPresentScreenHandler:Com.Google.Ads.Mediation.Customevent.ICustomEventListenerInvoker, AdMob")]
		void OnPresentScreen ();

	}
}
