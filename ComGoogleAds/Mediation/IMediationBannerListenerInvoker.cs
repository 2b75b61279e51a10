/*
 * Connects the Java banner mediation listener interface and .NET in both directions.
 * IMediationBannerListenerInvoker wraps a Java object that implements the listener. Its
 * constructor checks the object's type and keeps a global reference to its class, and each public
 * method looks up its Java method ID on first use and then calls it through JNI. Its static n_
 * methods go the other way: they turn raw JNI handles into managed objects and forward to the
 * interface method, and their delegates are built once and cached.
 * IMediationBannerListenerImplementor creates a Java peer object and turns each callback into a
 * call to one of its EventHandler fields, passing one of the EventArgs classes defined here.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using Android.App;using Android.Content;using Android.OS;using Android.Runtime;using Android.Views;using Android.Widget;using Java.Interop;namespace Com.Google.Ads.Mediation {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this class, so it
	/// only wraps existing Java objects and never serves as a Java-side implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
	internal class IMediationBannerListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerListener {
		/// <summary>
		/// Static and shared by all instances; looked up once when the type initializes and used
		/// only by Validate to check each incoming handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerListener");
		/// <summary>
		/// Global reference to the runtime class of this particular wrapped object, which can be a
		/// concrete implementing class rather than the interface. Method IDs are resolved against
		/// it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		#pragma warning disable 0169
		/// <summary>
		/// The cb_ fields are static and filled lazily by the matching Get...Handler method. The
		/// id_ fields are per instance because they are resolved against this instance's class_ref;
		/// IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		static Delegate cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		IntPtr id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		#pragma warning restore 0169

		/// <summary>
		/// Returns the managed object for a JNI handle. transfer says whether the handle's
		/// reference becomes owned by the returned wrapper or stays with the caller.
		/// </summary>
		public static new global::Com.Google.Ads.Mediation.IMediationBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException naming its actual class before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after it is deleted, so a second Dispose call does not delete the
		/// same global reference twice; the base call then deals with the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so by the time the body runs, Handle refers to an instance of the
		/// listener interface.
		/// </summary>
		public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps it usable in later calls, and
			// deleting the local one right away keeps it from filling the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base class which Java class and managed type this wrapper stands for; both
		/// come from this instance, not from the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationBannerListenerInvoker); }
		}


		/// <summary>
		/// Builds the wrapped delegate for n_OnClick on first request and returns the cached one
		/// afterwards. The cast fixes its shape as three handles: the JNI environment, the Java
		/// this object and the adapter argument.
		/// </summary>
		static Delegate GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, so DoNotTransfer leaves their references
		/// with Java. __this can be any managed listener bound to the handle, so the call
		/// dispatches to that object's own OnClick.
		/// </summary>
		static void n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}

		/// <summary>
		/// The ID is resolved once per instance on first call. The signature string describes one
		/// MediationBannerAdapter parameter and a void return, and it must match the Java method
		/// exactly or the lookup fails. JValue passes p0's Java handle.
		/// </summary>
		public void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Same lazy caching as the other handlers, for the dismiss-screen callback.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Same handle-to-object conversion as n_OnClick, forwarding to OnDismissScreen on the
		/// bound listener.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}

		/// <summary>
		/// The ID lookup happens on first call against class_ref, then the void Java method is
		/// called with p0's handle.
		/// </summary>
		public void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// This delegate takes four handles, one more than the single-argument callbacks, because
		/// the callback also carries the error code.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// The error code is a Java object reference, not a number, so it is converted with
		/// GetObject like the adapter, also without taking ownership of the handle.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		/// <summary>
		/// The $ in the signature marks ErrorCode as a class nested in AdRequest on the Java side.
		/// The arguments are passed in the same order as the signature: adapter first, then error
		/// code.
		/// </summary>
		public void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Same lazy caching pattern, for the leave-application callback.
		/// </summary>
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Converts the borrowed handles and forwards to OnLeaveApplication on the bound listener.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		/// <summary>
		/// The method ID is cached in this instance after its first lookup; later calls go straight
		/// to CallVoidMethod.
		/// </summary>
		public void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Same lazy caching pattern, for the present-screen callback.
		/// </summary>
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Converts the borrowed handles and forwards to OnPresentScreen on the bound listener.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		/// <summary>
		/// Resolves and caches the method ID on first call, then calls the void Java method with
		/// p0's handle.
		/// </summary>
		public void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Same lazy caching pattern, for the received-ad callback.
		/// </summary>
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Converts the borrowed handles and forwards to OnReceivedAd on the bound listener.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}

		/// <summary>
		/// Resolves and caches the method ID on first call, then calls the void Java method with
		/// p0's handle.
		/// </summary>
		public void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

	}

	/// <summary>
	/// Carries the adapter given to OnClick to the event handler. The value is stored as given,
	/// with no null check.
	/// </summary>
	public class ClickEventArgs : global::System.EventArgs
	{

		public ClickEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the adapter from the dismiss-screen callback; read-only once constructed.
	/// </summary>
	public class BannerDismissScreenEventArgs : global::System.EventArgs
	{

		public BannerDismissScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Keeps both callback arguments in their original order: P0 is the adapter and P1 is the error
	/// code.
	/// </summary>
	public class BannerFailedToReceiveAdEventArgs : global::System.EventArgs
	{

		public BannerFailedToReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the adapter from the leave-application callback; read-only once constructed.
	/// </summary>
	public class BannerLeaveApplicationEventArgs : global::System.EventArgs
	{

		public BannerLeaveApplicationEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the adapter from the present-screen callback; read-only once constructed.
	/// </summary>
	public class BannerPresentScreenEventArgs : global::System.EventArgs
	{

		public BannerPresentScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the adapter from the received-ad callback; read-only once constructed.
	/// </summary>
	public class BannerReceiveAdEventArgs : global::System.EventArgs
	{

		public BannerReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Binds this class to the named Java peer class, the same name the constructor passes to
	/// CreateInstance. The two must stay in sync.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/ads/mediation/MediationBannerListenerImplementor")]
	internal sealed class IMediationBannerListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerListener {
		/// <summary>
		/// Passed as the sender to every handler. It is set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor ("()V" with an empty argument
		/// array). TransferLocalRef hands the new local reference over to the base object.
		/// </summary>
		public IMediationBannerListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/mediation/MediationBannerListenerImplementor", "()V", new global::Android.Runtime.JValue[0]), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		/// <summary>
		/// Each handler field is a public delegate that can hold several subscribers, and null
		/// means none. A callback only reaches the handler stored here at the moment it runs.
		/// </summary>
		public EventHandler<ClickEventArgs> OnClickHandler;

		public EventHandler<BannerDismissScreenEventArgs> OnDismissScreenHandler;

		public EventHandler<BannerFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		public EventHandler<BannerLeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public EventHandler<BannerPresentScreenEventArgs> OnPresentScreenHandler;

		public EventHandler<BannerReceiveAdEventArgs> OnReceivedAdHandler;

		/// <summary>
		/// With no subscriber the callback does nothing. Otherwise a new EventArgs is built on each
		/// call, so handlers never share one instance.
		/// </summary>
		public void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (OnClickHandler != null)
				OnClickHandler (sender, new ClickEventArgs (p0));
		}

		/// <summary>
		/// Same null check and forwarding as OnClick, using the dismiss-screen handler.
		/// </summary>
		public void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (OnDismissScreenHandler != null)
				OnDismissScreenHandler (sender, new BannerDismissScreenEventArgs (p0));
		}

		/// <summary>
		/// Packs both callback arguments into one EventArgs, keeping their order, before calling
		/// the handler.
		/// </summary>
		public void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (OnFailedToReceiveAdHandler != null)
				OnFailedToReceiveAdHandler (sender, new BannerFailedToReceiveAdEventArgs (p0, p1));
		}

		/// <summary>
		/// Same null check and forwarding, using the leave-application handler.
		/// </summary>
		public void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (OnLeaveApplicationHandler != null)
				OnLeaveApplicationHandler (sender, new BannerLeaveApplicationEventArgs (p0));
		}

		/// <summary>
		/// Same null check and forwarding, using the present-screen handler.
		/// </summary>
		public void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (OnPresentScreenHandler != null)
				OnPresentScreenHandler (sender, new BannerPresentScreenEventArgs (p0));
		}

		/// <summary>
		/// Same null check and forwarding, using the received-ad handler.
		/// </summary>
		public void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (OnReceivedAdHandler != null)
				OnReceivedAdHandler (sender, new BannerReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null. value itself must not be null,
		/// or reading its fields throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return value.OnClickHandler == null && value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceivedAdHandler == null;
		}
	}
}
