/*
 * Exposes a Java ad-mediation adapter class to .NET and lets .NET subclasses override its Java
 * methods. Each Java method is reached in two directions. The public virtual member looks up and
 * caches a JNI method ID, then calls into Java. A static n_ callback, paired with a lazily built
 * delegate, lets Java call back into a managed override. Every lookup shares the one class handle
 * in class_ref, and the explicit interface implementations narrow their plain Object arguments
 * before forwarding to the typed request methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Customevent {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventAdapter", DoNotGenerateAcw=true)]
	public class CustomEventAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {
		/// <summary>
		/// Cached JNI reference to the Java class, shared by every method ID lookup in this type;
		/// zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes the cache by ref so FindClass resolves the Java class on the first read and
		/// returns the stored handle on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Object which Java class holds this type's implementations; the nonvirtual
		/// JNI calls below pass it as the class whose method must run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(): equal means the instance is exactly this
		/// binding type, unequal means a managed subclass is involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating one; transfer says whether
		/// this wrapper takes over that JNI reference or leaves it with the caller.
		/// </summary>
		protected CustomEventAdapter (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor, looked up once on the first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/constructor[@name='CustomEventAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomEventAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set when this body runs means the Java object exists, so a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, CreateInstance builds the Java type registered for that
				// subclass rather than the plain Java class, so that Java calls on the object can
				// reach the managed overrides through the n_ callbacks.
				if (GetType () != typeof (CustomEventAdapter)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Only reached when the exact type is this binding, so the plain Java constructor
				// is the one to call.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// NewObject returns a local reference; TransferLocalRef hands it to this wrapper,
				// which owns it from then on.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET path of getAdditionalParametersType; null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime reaches it by that name
		/// when binding the Java method to a managed override, and nothing here calls it directly.
		/// The delegate is built once and reused; JNINativeWrapper.CreateDelegate wraps
		/// n_GetAdditionalParametersType with the runtime's handling for calls that arrive from
		/// Java.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Runs when Java code calls getAdditionalParametersType on an object whose Java type
		/// belongs to a managed subclass.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference stays with the Java caller; GetObject finds the
			// managed peer behind it.
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property dispatches to the subclass override. ToLocalJniHandle turns the
			// result into a fresh local reference, which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAdditionalParametersType, resolved on first use and then shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getAdditionalParametersType;
		/// <summary>
		/// Returns the Java Class object reported by getAdditionalParametersType, wrapped for .NET;
		/// the local reference from the call goes to the wrapper through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class AdditionalParametersType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getAdditionalParametersType' and count(parameter)=0]"
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				try {
					global::Java.Lang.Class __ret;

					// The ID is taken from class_ref, so it also serves subclasses, which inherit
					// the Java method.
					if (id_getAdditionalParametersType == IntPtr.Zero)
						id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
					// Exact type: an ordinary virtual call. Subclass: a nonvirtual call pinned to
					// ThresholdClass. For example, an override that calls
					// base.AdditionalParametersType would, through a virtual call, reach the
					// subclass's Java type. That would go on to n_GetAdditionalParametersType and
					// then back to the same override without end. The nonvirtual call runs this
					// class's Java code instead.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);

					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBannerView callback, created on first request by
		/// GetGetBannerViewHandler.
		/// </summary>
		static Delegate cb_getBannerView;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the BannerView Register attribute; builds the wrapped
		/// delegate once.
		/// </summary>
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Java calls this for getBannerView on a managed subclass; the View the override returns
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBannerView, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_getBannerView;
		/// <summary>
		/// Java view for the banner as returned by getBannerView.
		/// </summary>
		public virtual unsafe global::Android.Views.View BannerView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getBannerView' and count(parameter)=0]"
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				try {
					global::Android.Views.View __ret;

					if (id_getBannerView == IntPtr.Zero)
						id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
					// Same exact-type test as AdditionalParametersType: subclasses use
					// CallNonvirtualObjectMethod so a base call stays in this Java class.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);

					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getServerParametersType callback, null until the handler is
		/// first asked for.
		/// </summary>
		static Delegate cb_getServerParametersType;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the ServerParametersType Register attribute when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Entry from Java; wraps the target without taking ownership and returns the override's
		/// Class as a new local reference.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getServerParametersType, looked up once and shared.
		/// </summary>
		static IntPtr id_getServerParametersType;
		/// <summary>
		/// Java Class object that getServerParametersType reports, handed to a wrapper that takes
		/// over the returned local reference.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class ServerParametersType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getServerParametersType' and count(parameter)=0]"
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				try {
					global::Java.Lang.Class __ret;

					if (id_getServerParametersType == IntPtr.Zero)
						id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
					// Virtual call for the exact type, nonvirtual for subclasses, so a base call
					// from an override does not come back into that override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);

					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the destroy callback; Action rather than Func because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Destroy Register attribute; builds the wrapped delegate on the
		/// first request only.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls this for destroy on a managed subclass; nothing is returned to Java.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Destroy, which for a subclass is its override.
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy, resolved on first use.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			try {
				if (id_destroy == IntPtr.Zero)
					id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
				// Same dispatch rule as the other members: a subclass gets the nonvirtual call so
				// base.Destroy() runs the Java code of this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for requestBannerAd; the long suffix spells out the Java parameter
		/// types, so each overload with the same Java name would get its own field.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RequestBannerAd Register attribute; creates the wrapped delegate over the
		/// eight-pointer callback once.
		/// </summary>
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		}

		/// <summary>
		/// After the environment and target, Java passes six object references. Each is wrapped
		/// with DoNotTransfer because the caller still owns it, then passed to the virtual
		/// RequestBannerAd in the same order.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.EmptyNetworkExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestBannerAd. The signature string must match the Java parameter list
		/// exactly, or GetMethodID finds no method.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.MediationBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.customevent.CustomEventServerParameters'] and parameter[4][@type='com.google.ads.AdSize'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='com.google.ads.mediation.EmptyNetworkExtras']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler")]
		public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.EmptyNetworkExtras p5)
		{
			try {
				if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == IntPtr.Zero)
					id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V");
				// One JValue per Java parameter, in signature order; the length of six matches the
				// six parameters in the signature string.
				JValue[] __args = new JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// Exact type calls through normal virtual dispatch, while a subclass is pinned to
				// ThresholdClass so an override's base call reaches the Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for requestInterstitialAd, kept apart from the banner one because the
		/// parameter lists differ.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name in the RequestInterstitialAd Register attribute; builds the
		/// seven-pointer delegate once.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		}

		/// <summary>
		/// Java passes five object references after the environment and target. Each is wrapped
		/// without taking ownership and handed in order to the virtual RequestInterstitialAd.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.EmptyNetworkExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestInterstitialAd; its signature has no AdSize, unlike the banner
		/// request.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.customevent.CustomEventServerParameters'] and parameter[4][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[5][@type='com.google.ads.mediation.EmptyNetworkExtras']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.EmptyNetworkExtras p4)
		{
			try {
				if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == IntPtr.Zero)
					id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V");
				// Five arguments to match the five parameters in the signature; their order must
				// follow the signature string.
				JValue[] __args = new JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Same virtual or nonvirtual choice as in RequestBannerAd, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the showInterstitial callback.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		/// <summary>
		/// Named in the ShowInterstitial Register attribute; creates the wrapped delegate once.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Java calls this for showInterstitial on a managed subclass and receives nothing back.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showInterstitial, looked up once against class_ref.
		/// </summary>
		static IntPtr id_showInterstitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual unsafe void ShowInterstitial ()
		{
			try {
				if (id_showInterstitial == IntPtr.Zero)
					id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
				// Nonvirtual for subclasses, so an override that calls base.ShowInterstitial()
				// runs the Java method instead of itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showInterstitial);
			} finally {
			}
		}

		/// <summary>
		/// The interface types the server parameters and network extras as plain Java objects.
		/// JavaCast converts them to the concrete binding types that the typed RequestBannerAd
		/// takes, and the call then goes through the class's own virtual method.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			RequestBannerAd (p0, p1, p2.JavaCast<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (), p3, p4, p5.JavaCast<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> ());
		}

		/// <summary>
		/// Same narrowing for the interstitial request: the server parameters and extras are cast
		/// to their binding types, and the call is forwarded to the typed RequestInterstitialAd.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			RequestInterstitialAd (p0, p1, p2.JavaCast<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (), p3, p4.JavaCast<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> ());
		}

	}
}
