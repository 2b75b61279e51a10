/*
 * Declares the base contract for mediation adapters, bound to the Java
 * com.google.ads.mediation.MediationAdapter interface: two getters that return java.lang.Class
 * objects describing parameter types, plus Destroy. Each member's Register attribute ties it to a
 * JNI method name and signature and names the handler on IMediationAdapterInvoker used for the
 * binding.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdapter", "", "Com.Google.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationAdapter']/method[@name='getAdditionalParametersType' and count(parameter)=0]"
		Java.Lang.Class AdditionalParametersType {
			// The ()Ljava/lang/Class; signature marks a no-argument Java getter whose result
			// arrives as a Java.Lang.Class.
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationAdapter']/method[@name='getServerParametersType' and count(parameter)=0]"
		Java.Lang.Class ServerParametersType {
			// Same shape as the getter above, bound to getServerParametersType instead.
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationAdapter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")]
		void Destroy ();

	}
}
