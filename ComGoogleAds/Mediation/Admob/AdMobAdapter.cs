/*
 * Exposes the Java class com/google/ads/mediation/admob/AdMobAdapter to C#, so it can be created,
 * called and subclassed from managed code. Each Java method gets three cooperating parts: a cached
 * method ID used by a wrapper that calls into Java, a static n_ callback through which Java
 * reaches a managed override, and a Get...Handler method (named in the Register attribute) that
 * builds and caches the delegate for that callback. All wrappers share the class handle from
 * class_ref. Each wrapper picks virtual or nonvirtual dispatch by comparing GetType() with
 * ThresholdType. The two explicit interface methods at the end narrow the general object
 * parameters of the mediation interfaces and forward them to the typed request methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Admob {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapter", DoNotGenerateAcw=true)]
	public class AdMobAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {
		
		/// <summary>
		/// Cache for the JNI class reference, filled by FindClass on first use and zero until then.
		/// One value is shared by every instance and every wrapper in this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes the cache by ref, so the lookup by class name happens while the cache is zero and
		/// later reads return the stored handle. The same handle is used for every GetMethodID call
		/// and every nonvirtual call below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapter", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The Java class that nonvirtual calls target. Managed subclasses inherit this value, so
		/// their base calls still land on this class's Java implementation rather than on their own
		/// Java overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Every wrapper compares this with GetType(). Equality means the instance is exactly
		/// AdMobAdapter and has no managed overrides, so an ordinary virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdMobAdapter); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AdMobAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Method ID of the Java no-argument constructor. It stays zero until the first exact-type
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/constructor[@name='AdMobAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdMobAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance. Creating
			// another Java object here would leave two peers, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, or Java could never reach its overrides. CreateInstance therefore builds
			// the object from GetType() instead of from this class.
			if (GetType () != typeof (AdMobAdapter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				return;
			}
			// Exact type: this Java class is instantiated directly through its <init> method with
			// signature ()V, whose ID is cached after the first lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// With TransferLocalRef, SetHandle takes responsibility for the local reference that
			// NewObject returned, so the constructor frees nothing itself.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Delegate for the Java-to-managed callback. It stays null until the runtime first asks
		/// the handler for it.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
		/// <summary>
		/// The runtime calls this handler, named in the getter's Register attribute, when it
		/// registers a managed subclass that overrides the property. Java's
		/// getAdditionalParametersType is then routed to n_GetAdditionalParametersType. The
		/// delegate is created once and reused.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}
		
		/// <summary>
		/// Entry point from Java with raw handles. It finds the managed wrapper for native__this
		/// without taking ownership, because that reference belongs to the JNI caller. It then
		/// reads the managed property, which may be an override, and returns a new local reference
		/// that Java owns.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
		
		/// <summary>
		/// Method ID for getAdditionalParametersType; zero until the getter first runs.
		/// </summary>
		static IntPtr id_getAdditionalParametersType;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getAdditionalParametersType' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Class AdditionalParametersType {
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				// The ID is looked up once against class_ref with the full signature
				// ()Ljava/lang/Class; and reused on later calls.
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				// For an exact AdMobAdapter, a virtual call lets Java choose the method. For a
				// subclass, an override that calls base would otherwise dispatch back to its own
				// Java override, then through n_GetAdditionalParametersType into the managed
				// override again, without end. The nonvirtual call against ThresholdClass runs
				// this class's Java code instead. In both branches the returned local reference is
				// handed over with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cached delegate for the getBannerView callback; null until first requested.
		/// </summary>
		static Delegate cb_getBannerView;
		/// <summary>
		/// Builds the delegate once, for the runtime's registration of a managed override of
		/// BannerView.
		/// </summary>
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}
		
		/// <summary>
		/// Java-side entry for an overridden BannerView. It resolves the managed instance without
		/// owning native__this and returns the view as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}
		
		/// <summary>
		/// Method ID for getBannerView; zero until first used.
		/// </summary>
		static IntPtr id_getBannerView;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getBannerView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				// The lookup uses the return type android/view/View in the signature, which must
				// match the Java method exactly.
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				// Same dispatch rule as the other getters: virtual for the exact type, nonvirtual
				// through ThresholdClass for subclasses. This stops a base call from an override
				// from looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cached delegate for the getServerParametersType callback.
		/// </summary>
		static Delegate cb_getServerParametersType;
		/// <summary>
		/// Creates the callback delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}
		
		/// <summary>
		/// Called from Java when a managed subclass overrides ServerParametersType. The Class value
		/// is returned as a fresh local reference owned by the caller.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
		
		/// <summary>
		/// Method ID for getServerParametersType; zero until first used.
		/// </summary>
		static IntPtr id_getServerParametersType;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getServerParametersType' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				// Looked up once with signature ()Ljava/lang/Class; against class_ref.
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				// Virtual call for the exact type, nonvirtual call for subclasses. The result's
				// local reference is transferred to the returned Class wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cached delegate for the three-argument Java method a, the overload that returns an
		/// AdView.
		/// </summary>
		static Delegate cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		/// <summary>
		/// The Register attribute on A names this handler. It lets a managed subclass's override of
		/// this overload be called from Java.
		/// </summary>
		static Delegate GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler ()
		{
			if (cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == null)
				cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_);
			return cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Converts the three incoming Java arguments without taking ownership. The string is
		/// copied into a managed string by GetString. The resulting AdView is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0, p1, p2));
			return __ret;
		}
		
		/// <summary>
		/// Method ID for the AdView overload of a; kept apart from the InterstitialAd overload's
		/// ID.
		/// </summary>
		static IntPtr id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='a' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize'] and parameter[3][@type='java.lang.String']]"
		[Register ("a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;", "GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Google.Ads.AdView A (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
		{
			// The Java name a has two overloads here, so only the full JNI signature, including
			// the AdView return type, picks this one.
			if (id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;");
			// The managed string becomes a Java string local reference. It must outlive the call
			// and is deleted once the call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Com.Google.Ads.AdView __ret;
			// Same dispatch rule as the other wrappers. Activity and AdSize are passed by their
			// existing handles, and only the string needed a new reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdView> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Frees the Java string's local reference. The returned AdView already owns its own
			// reference through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}
		
		/// <summary>
		/// Cached delegate for the two-argument overload of a, which returns an InterstitialAd.
		/// </summary>
		static Delegate cb_a_Landroid_app_Activity_Ljava_lang_String_;
		/// <summary>
		/// Builds the callback delegate once; it is used when a subclass overrides this overload.
		/// </summary>
		static Delegate GetA_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_a_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_a_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Ljava_lang_String_);
			return cb_a_Landroid_app_Activity_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Resolves the instance and activity without ownership and copies the Java string into a
		/// managed string. It then returns the InterstitialAd as a new local reference.
		/// </summary>
		static IntPtr n_A_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0, p1));
			return __ret;
		}
		
		/// <summary>
		/// Method ID for the InterstitialAd overload of a.
		/// </summary>
		static IntPtr id_a_Landroid_app_Activity_Ljava_lang_String_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;", "GetA_Landroid_app_Activity_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Google.Ads.InterstitialAd A (global::Android.App.Activity p0, string p1)
		{
			// The signature (Landroid/app/Activity;Ljava/lang/String;) with its InterstitialAd
			// return type distinguishes this overload from the three-argument one.
			if (id_a_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;");
			// A local reference for the Java string, held across the call and released after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Google.Ads.InterstitialAd __ret;
			// Virtual call for the exact type, nonvirtual through ThresholdClass for subclasses.
			// The result's local reference moves into the wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the string's local reference once Java no longer needs it.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		
		/// <summary>
		/// Cached delegate for the destroy callback.
		/// </summary>
		static Delegate cb_destroy;
		/// <summary>
		/// Creates the delegate on the first request so Java's destroy can reach a managed
		/// override.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}
		
		/// <summary>
		/// Java-side entry for an overridden Destroy. There is no return value, so nothing is
		/// passed back to Java.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		
		/// <summary>
		/// Method ID for destroy; zero until first used.
		/// </summary>
		static IntPtr id_destroy;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Looked up once with signature ()V.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The exact type calls virtually. Subclasses call this class's Java destroy
			// nonvirtually, so an override that calls base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
		}
		
		/// <summary>
		/// Cached delegate for the six-argument requestBannerAd callback.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		/// <summary>
		/// Builds the delegate once for registering a managed override of the typed
		/// RequestBannerAd.
		/// </summary>
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		}
		
		/// <summary>
		/// Each of the six Java arguments is wrapped without taking ownership, in the order of the
		/// JNI signature. The call then goes to the typed managed method, which may be an override.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}
		
		/// <summary>
		/// Method ID for requestBannerAd with the typed server parameters and extras in its
		/// signature.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.MediationBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.admob.AdMobAdapterServerParameters'] and parameter[4][@type='com.google.ads.AdSize'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='com.google.ads.mediation.admob.AdMobAdapterExtras']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
		public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p5)
		{
			// The signature names AdMobAdapterServerParameters and AdMobAdapterExtras, not general
			// objects, so it only matches the Java method with those parameter types.
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
			// Each argument is passed by its existing handle through JValue. Unlike A, no Java
			// string is made, so nothing has to be deleted after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}
		
		/// <summary>
		/// Cached delegate for the five-argument requestInterstitialAd callback.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		/// <summary>
		/// Creates the callback delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		}
		
		/// <summary>
		/// Wraps the five Java arguments without ownership, in signature order, and forwards them
		/// to the typed managed RequestInterstitialAd.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}
		
		/// <summary>
		/// Method ID for requestInterstitialAd; zero until first used.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.admob.AdMobAdapterServerParameters'] and parameter[4][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[5][@type='com.google.ads.mediation.admob.AdMobAdapterExtras']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p4)
		{
			// Looked up once with the full typed signature against class_ref.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
			// Same dispatch choice as the other wrappers. The arguments go by their existing
			// handles, so there is no cleanup after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}
		
		/// <summary>
		/// Cached delegate for the showInterstitial callback.
		/// </summary>
		static Delegate cb_showInterstitial;
		/// <summary>
		/// Builds the delegate once for a managed override of ShowInterstitial.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}
		
		/// <summary>
		/// Java-side entry for an overridden ShowInterstitial. It resolves the instance without
		/// owning native__this and calls the managed method.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
		
		/// <summary>
		/// Method ID for showInterstitial; zero until first used.
		/// </summary>
		static IntPtr id_showInterstitial;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual unsafe void ShowInterstitial ()
		{
			// Looked up once with signature ()V.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			// Virtual call for the exact type, nonvirtual through ThresholdClass for subclasses,
			// so an override's base call runs this class's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showInterstitial);
		}
		
		/// <summary>
		/// The interface hands server parameters and extras over as general Java objects. JavaCast
		/// narrows them to the typed wrappers and fails if the Java object is of another type.
		/// Forwarding to the virtual typed method means an override of that method also handles
		/// calls made through the interface.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			RequestBannerAd (p0, p1, p2.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (), p3, p4, p5.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> ());
		}
		
		/// <summary>
		/// Narrows the general server-parameters and extras objects with JavaCast, then forwards to
		/// the virtual typed RequestInterstitialAd, so interface callers and direct callers reach
		/// the same method.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			RequestInterstitialAd (p0, p1, p2.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (), p3, p4.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> ());
		}
		
	}
}
