/*
 * Bridges a Java ad-listener interface with .NET in both directions. The invoker wraps a Java
 * object that implements the interface. Its constructor checks the handle's class and keeps a
 * global reference to the object's runtime class. Each public callback looks up a JNI method ID
 * once and then calls the Java method. The static n_ methods go the other way: cached delegates
 * wrap them for native calls, and they find the managed peer and forward to it. The event-args
 * classes carry callback arguments, and the implementor is a Java-side object that turns each
 * callback into an EventHandler call with a fixed sender.
 */
using System;
using System.Runtime.CompilerServices;


using Android.Runtime;

namespace Com.Google.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']"
	[Register ("com/google/ads/AdListener", DoNotGenerateAcw=true)]
	internal class IAdListenerInvoker : Java.Lang.Object, IAdListener {

		/// <summary>
		/// Resolved once when the type initializes. It is used only by Validate to test whether an
		/// incoming handle is an instance of the listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/AdListener");

		/// <summary>
		/// Per-instance global reference to the wrapped object's actual runtime class, which may be
		/// a concrete implementing class. Method IDs are looked up against it, and it is
		/// IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to the runtime to return the managed peer for the handle; transfer states who
		/// owns the JNI reference afterwards.
		/// </summary>
		public static IAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAdListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any base state is set up. The message names the instance's
		/// real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.AdListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal. Zeroing the field makes a
		/// second Dispose skip DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference for the object's lifetime and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the class reference captured in the constructor, so it reads IntPtr.Zero once
		/// the instance is disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAdListenerInvoker); }
		}

		/// <summary>
		/// Cached wrapper delegate for the Java-to-managed onDismissScreen path; null until first
		/// requested.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_Ad_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate around the n_ method on first call and returns that
		/// same instance afterwards. Keeping it in a static field keeps it reachable for as long as
		/// the type is loaded.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_Ad_ == null)
				cb_onDismissScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_Ad_);
			return cb_onDismissScreen_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// The JNI environment pointer is not used here. Both references are wrapped with
		/// DoNotTransfer, so the caller keeps ownership of them, and the call is forwarded to
		/// whatever managed object implements the interface.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = global::Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; IntPtr.Zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_Ad_;
		/// <summary>
		/// On first use the ID is found on class_ref with the JNI signature
		/// "(Lcom/google/ads/Ad;)V", meaning one Ad argument and a void return. Every call then
		/// invokes it on Handle with the ad boxed in a JValue.
		/// </summary>
		public unsafe void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Same pattern as the other n_ methods, with a second argument: the error code, which is
		/// also a Java object and so is resolved through GetObject rather than read as a number.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAdListener __this = global::Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		public unsafe void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnLeaveApplication_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_Ad_ == null)
				cb_onLeaveApplication_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_Ad_);
			return cb_onLeaveApplication_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Resolves the peer and the ad without taking ownership, then forwards onLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = global::Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication_Lcom_google_ads_Ad_;
		/// <summary>
		/// Same lazy ID lookup as OnDismissScreen, for onLeaveApplication with one Ad argument.
		/// </summary>
		public unsafe void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnPresentScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_Ad_ == null)
				cb_onPresentScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_Ad_);
			return cb_onPresentScreen_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Resolves the peer and the ad without taking ownership, then forwards onPresentScreen.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = global::Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPresentScreen_Lcom_google_ads_Ad_;
		/// <summary>
		/// Same lazy ID lookup, for onPresentScreen with one Ad argument.
		/// </summary>
		public unsafe void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onReceiveAd_Lcom_google_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnReceiveAd_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onReceiveAd_Lcom_google_ads_Ad_ == null)
				cb_onReceiveAd_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveAd_Lcom_google_ads_Ad_);
			return cb_onReceiveAd_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Resolves the peer and the ad without taking ownership, then forwards onReceiveAd.
		/// </summary>
		static void n_OnReceiveAd_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = global::Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveAd_Lcom_google_ads_Ad_;
		/// <summary>
		/// Same lazy ID lookup, for onReceiveAd with one Ad argument.
		/// </summary>
		public unsafe void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			if (id_onReceiveAd_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onReceiveAd_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onReceiveAd", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveAd_Lcom_google_ads_Ad_, new JValue (p0));
		}

	}

	// event args
	public class DismissScreenEventArgs : EventArgs {
		/// <summary>
		/// Holds the ad passed to the dismiss callback, exposed read-only as P0.
		/// </summary>
		public DismissScreenEventArgs (IAd p0)
		{
			this.p0 = p0;
		}

		IAd p0;
		public IAd P0 {
			get { return p0; }
		}
	}

	public class FailedToReceiveAdEventArgs : EventArgs {
		/// <summary>
		/// Holds both callback arguments: the ad as P0 and the failure code as P1. Neither can
		/// change after construction.
		/// </summary>
		public FailedToReceiveAdEventArgs (IAd p0, AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		IAd p0;
		public IAd P0 {
			get { return p0; }
		}

		AdRequest.ErrorCode p1;
		public AdRequest.ErrorCode P1 {
			get { return p1; }
		}

	}

	public class LeaveApplicationEventArgs : EventArgs {
		/// <summary>
		/// Holds the ad passed to the leave-application callback.
		/// </summary>
		public LeaveApplicationEventArgs (IAd p0)
		{
			this.p0 = p0;
		}

		IAd p0;
		public IAd P0 {
			get { return p0; }
		}
	}

	public class PresentScreenEventArgs : EventArgs {
		/// <summary>
		/// Holds the ad passed to the present-screen callback.
		/// </summary>
		public PresentScreenEventArgs (IAd p0)
		{
			this.p0 = p0;
		}

		IAd p0;
		public IAd P0 {
			get { return p0; }
		}
	}

	public class ReceiveAdEventArgs : EventArgs {
		/// <summary>
		/// Holds the ad passed to the receive callback.
		/// </summary>
		public ReceiveAdEventArgs (IAd p0)
		{
			this.p0 = p0;
		}

		IAd p0;
		public IAd P0 {
			get { return p0; }
		}
	}

	// Implementor
	[global::Android.Runtime.Register ("mono/com/google/ads/AdListenerImplementor")]
	sealed class IAdListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.IAdListener {

		/// <summary>
		/// Passed as the sender argument to every handler; set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates a new Java instance of the implementor class through its no-argument
		/// constructor. TransferLocalRef hands the returned local reference over to this wrapper.
		/// </summary>
		public IAdListenerImplementor (object sender) : base (JNIEnv.CreateInstance ("mono/com/google/ads/AdListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		/// <summary>
		/// Public field rather than an event. While it is null, the matching callback does nothing;
		/// otherwise each call allocates a fresh args object.
		/// </summary>
		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;
		public void OnDismissScreen (Com.Google.Ads.IAd p0)
		{
			if (OnDismissScreenHandler != null)
				OnDismissScreenHandler (this.sender, new DismissScreenEventArgs (p0));
		}

		/// <summary>
		/// When set, receives both the ad and the error code packed into one args object.
		/// </summary>
		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
		public void OnFailedToReceiveAd (Com.Google.Ads.IAd p0, Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (OnFailedToReceiveAdHandler != null)
				OnFailedToReceiveAdHandler (this.sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;
		public void OnLeaveApplication (Com.Google.Ads.IAd p0)
		{
			if (OnLeaveApplicationHandler != null)
				OnLeaveApplicationHandler (this.sender, new LeaveApplicationEventArgs (p0));
		}

		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;
		public void OnPresentScreen (Com.Google.Ads.IAd p0)
		{
			if (OnPresentScreenHandler != null)
				OnPresentScreenHandler (this.sender, new PresentScreenEventArgs (p0));
		}

		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;
		public void OnReceiveAd (Com.Google.Ads.IAd p0)
		{
			if (OnReceiveAdHandler != null)
				OnReceiveAdHandler (this.sender, new ReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null, so a holder can tell whether
		/// the implementor still serves any callback.
		/// </summary>
		internal static bool __IsEmpty (IAdListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceiveAdHandler == null;
		}
	}
}
