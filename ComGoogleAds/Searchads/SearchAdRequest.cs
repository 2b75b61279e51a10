/*
 * Wraps the Java class com.google.ads.searchads.SearchAdRequest and its nested BorderType enum so
 * managed code can create a request and set its colours, border, font, header, channels and query
 * through JNI. Each public setter looks up its Java method ID on first use, caches it in a static
 * field, and then calls into Java on the object's Handle. It makes a virtual call when the runtime
 * type is exactly SearchAdRequest and a non-virtual one when it is a subclass. Calls from Java
 * into a managed subclass come in through the static n_ methods, whose delegates the cb_ getters
 * build once and hand to the runtime. All IDs are resolved against class_ref, which caches the
 * Java class handle.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Google.Ads.Searchads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/searchads/SearchAdRequest", DoNotGenerateAcw=true)]
	public partial class SearchAdRequest : AdRequest {

		/// <summary>
		/// Holds the Java class handle after class_ref first resolves it and stays zero until then;
		/// it is shared by every SearchAdRequest instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and every non-virtual call in this class goes through this
		/// property, so the class is resolved by name once and then reused through
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/searchads/SearchAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The setters pass this as the class whose implementation a non-virtual call runs, so a
		/// subclass that reaches them through base still gets SearchAdRequest's own Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each setter compares this with GetType(), and only an instance whose type is exactly
		/// SearchAdRequest takes the plain virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one; transfer tells the base
		/// class how to treat the given reference, for example TransferLocalRef to take it over and
		/// release the local reference.
		/// </summary>
		protected SearchAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, filled the first time a plain
		/// SearchAdRequest is constructed directly.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/constructor[@name='SearchAdRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SearchAdRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type, so CreateInstance
			// builds that type through its "()V" constructor; using the SearchAdRequest
			// constructor ID here would create a plain SearchAdRequest whose calls never reach the
			// subclass overrides.
			if (GetType () != typeof (SearchAdRequest)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Exact type: look up the constructor once, create the Java object on class_ref, and
			// let the wrapper take over the new local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate that the runtime binds to Java's setAnchorTextColor for subclasses that
		/// override it; it is built on first request and reused after that.
		/// </summary>
		static Delegate cb_setAnchorTextColor_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the third argument of the Register attribute on
		/// SetAnchorTextColor; because of the cache, every registration receives the same delegate
		/// object.
		/// </summary>
		static Delegate GetSetAnchorTextColor_IHandler ()
		{
			if (cb_setAnchorTextColor_I == null)
				cb_setAnchorTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnchorTextColor_I);
			return cb_setAnchorTextColor_I;
		}

		/// <summary>
		/// Runs when Java calls setAnchorTextColor on a managed subclass's Java object.
		/// native__this is mapped to its managed wrapper without taking ownership, because the Java
		/// caller still holds that reference, and the virtual call then reaches the override.
		/// </summary>
		static void n_SetAnchorTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchorTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first SetAnchorTextColor call looks up and caches the Java method
		/// ID.
		/// </summary>
		static IntPtr id_setAnchorTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setAnchorTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAnchorTextColor", "(I)V", "GetSetAnchorTextColor_IHandler")]
		public virtual unsafe void SetAnchorTextColor (int p0)
		{
			// The lookup happens on the first call only; later calls reuse the cached ID.
			if (id_setAnchorTextColor_I == IntPtr.Zero)
				id_setAnchorTextColor_I = JNIEnv.GetMethodID (class_ref, "setAnchorTextColor", "(I)V");
			try {

				// For an exact SearchAdRequest a virtual call is used. For a subclass a
				// non-virtual call on ThresholdClass runs SearchAdRequest's Java body directly,
				// because a virtual call would dispatch back to the subclass's Java override, then
				// into n_SetAnchorTextColor_I and the managed override, and loop whenever that
				// override calls base. The int reaches Java unchanged.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnchorTextColor_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAnchorTextColor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setBackgroundColor calls, created lazily in the same way as
		/// the anchor colour delegate.
		/// </summary>
		static Delegate cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// Maps the Java receiver to its wrapper without taking ownership, then forwards the int to
		/// the virtual SetBackgroundColor so that a subclass override runs.
		/// </summary>
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setBackgroundColor with signature "(I)V".
		/// </summary>
		static IntPtr id_setBackgroundColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe void SetBackgroundColor (int p0)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			try {

				// The same virtual or non-virtual choice as in SetAnchorTextColor, to keep a
				// subclass override from recursing when it calls base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBackgroundColor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-int setBackgroundGradient; its Action type carries one more int
		/// than the single-colour setters.
		/// </summary>
		static Delegate cb_setBackgroundGradient_II;
#pragma warning disable 0169
		static Delegate GetSetBackgroundGradient_IIHandler ()
		{
			if (cb_setBackgroundGradient_II == null)
				cb_setBackgroundGradient_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetBackgroundGradient_II);
			return cb_setBackgroundGradient_II;
		}

		/// <summary>
		/// Forwards p0 and p1 in the order Java passed them.
		/// </summary>
		static void n_SetBackgroundGradient_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundGradient (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for "(II)V"; the signature must list two ints to match the Java method.
		/// </summary>
		static IntPtr id_setBackgroundGradient_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setBackgroundGradient' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setBackgroundGradient", "(II)V", "GetSetBackgroundGradient_IIHandler")]
		public virtual unsafe void SetBackgroundGradient (int p0, int p1)
		{
			if (id_setBackgroundGradient_II == IntPtr.Zero)
				id_setBackgroundGradient_II = JNIEnv.GetMethodID (class_ref, "setBackgroundGradient", "(II)V");
			try {

				// Both ints go as separate JValue arguments in the order p0, p1; swapping them
				// would swap the two values on the Java side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundGradient_II, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBackgroundGradient_II, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setBorderColor calls, built once.
		/// </summary>
		static Delegate cb_setBorderColor_I;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership and calls the virtual SetBorderColor.
		/// </summary>
		static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setBorderColor.
		/// </summary>
		static IntPtr id_setBorderColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
		public virtual unsafe void SetBorderColor (int p0)
		{
			if (id_setBorderColor_I == IntPtr.Zero)
				id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)V");
			try {

				// Virtual call for the exact type, non-virtual call on ThresholdClass for
				// subclasses, as in the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderColor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setBorderThickness calls, built once.
		/// </summary>
		static Delegate cb_setBorderThickness_I;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_IHandler ()
		{
			if (cb_setBorderThickness_I == null)
				cb_setBorderThickness_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderThickness_I);
			return cb_setBorderThickness_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the virtual SetBorderThickness.
		/// </summary>
		static void n_SetBorderThickness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderThickness (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setBorderThickness.
		/// </summary>
		static IntPtr id_setBorderThickness_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBorderThickness", "(I)V", "GetSetBorderThickness_IHandler")]
		public virtual unsafe void SetBorderThickness (int p0)
		{
			if (id_setBorderThickness_I == IntPtr.Zero)
				id_setBorderThickness_I = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderThickness_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderThickness_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the setter that takes an object; its Action type receives the BorderType as
		/// a raw reference (IntPtr) rather than as an int.
		/// </summary>
		static Delegate cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
#pragma warning disable 0169
		static Delegate GetSetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_Handler ()
		{
			if (cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ == null)
				cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_);
			return cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
		}

		/// <summary>
		/// Java passes both the receiver and the BorderType argument as references, and both must
		/// be wrapped before the managed call.
		/// </summary>
		static void n_SetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, the same way as native__this,
			// because the Java caller still holds the reference.
			global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the descriptor names the nested class with '$', as JNI requires.
		/// </summary>
		static IntPtr id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setBorderType' and count(parameter)=1 and parameter[1][@type='com.google.ads.searchads.SearchAdRequest.BorderType']]"
		[Register ("setBorderType", "(Lcom/google/ads/searchads/SearchAdRequest$BorderType;)V", "GetSetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_Handler")]
		public virtual unsafe void SetBorderType (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType p0)
		{
			if (id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ == IntPtr.Zero)
				id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ = JNIEnv.GetMethodID (class_ref, "setBorderType", "(Lcom/google/ads/searchads/SearchAdRequest$BorderType;)V");
			try {

				// JValue(p0) passes the wrapper's Java reference, because the
				// "(L...$BorderType;)V" signature expects a BorderType object and not a name or an
				// ordinal.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setCustomChannels calls, built once.
		/// </summary>
		static Delegate cb_setCustomChannels_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomChannels_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomChannels_Ljava_lang_String_ == null)
				cb_setCustomChannels_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomChannels_Ljava_lang_String_);
			return cb_setCustomChannels_Ljava_lang_String_;
		}

		static void n_SetCustomChannels_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the reference
			// with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomChannels (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setCustomChannels with a single String parameter.
		/// </summary>
		static IntPtr id_setCustomChannels_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setCustomChannels' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomChannels", "(Ljava/lang/String;)V", "GetSetCustomChannels_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomChannels (string p0)
		{
			if (id_setCustomChannels_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomChannels_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomChannels", "(Ljava/lang/String;)V");
			// NewString creates a Java string and returns a local reference that this method owns
			// and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomChannels_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCustomChannels_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Deleting the reference in finally frees it even when the Java call throws;
				// without this step, each call would keep a local reference slot in use.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setDescriptionTextColor calls, built once.
		/// </summary>
		static Delegate cb_setDescriptionTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetDescriptionTextColor_IHandler ()
		{
			if (cb_setDescriptionTextColor_I == null)
				cb_setDescriptionTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDescriptionTextColor_I);
			return cb_setDescriptionTextColor_I;
		}

		/// <summary>
		/// Forwards the int to the virtual SetDescriptionTextColor after wrapping the receiver
		/// without taking ownership.
		/// </summary>
		static void n_SetDescriptionTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDescriptionTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setDescriptionTextColor.
		/// </summary>
		static IntPtr id_setDescriptionTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setDescriptionTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDescriptionTextColor", "(I)V", "GetSetDescriptionTextColor_IHandler")]
		public virtual unsafe void SetDescriptionTextColor (int p0)
		{
			if (id_setDescriptionTextColor_I == IntPtr.Zero)
				id_setDescriptionTextColor_I = JNIEnv.GetMethodID (class_ref, "setDescriptionTextColor", "(I)V");
			try {

				// Uses the same dispatch choice as the other setters to keep a subclass that calls
				// base from recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDescriptionTextColor_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDescriptionTextColor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setFontFace calls, built once.
		/// </summary>
		static Delegate cb_setFontFace_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontFace_Ljava_lang_String_Handler ()
		{
			if (cb_setFontFace_Ljava_lang_String_ == null)
				cb_setFontFace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontFace_Ljava_lang_String_);
			return cb_setFontFace_Ljava_lang_String_;
		}

		static void n_SetFontFace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument to a managed string before the virtual call;
			// ownership stays with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFontFace (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setFontFace.
		/// </summary>
		static IntPtr id_setFontFace_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setFontFace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFontFace", "(Ljava/lang/String;)V", "GetSetFontFace_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFontFace (string p0)
		{
			if (id_setFontFace_Ljava_lang_String_ == IntPtr.Zero)
				id_setFontFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFace", "(Ljava/lang/String;)V");
			// A new local Java string for the argument, owned here and released in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFontFace_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFontFace_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Releases the argument string whether or not setFontFace threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setHeaderTextColor calls, built once.
		/// </summary>
		static Delegate cb_setHeaderTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextColor_IHandler ()
		{
			if (cb_setHeaderTextColor_I == null)
				cb_setHeaderTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderTextColor_I);
			return cb_setHeaderTextColor_I;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership and calls the virtual SetHeaderTextColor.
		/// </summary>
		static void n_SetHeaderTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setHeaderTextColor.
		/// </summary>
		static IntPtr id_setHeaderTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setHeaderTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeaderTextColor", "(I)V", "GetSetHeaderTextColor_IHandler")]
		public virtual unsafe void SetHeaderTextColor (int p0)
		{
			if (id_setHeaderTextColor_I == IntPtr.Zero)
				id_setHeaderTextColor_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextColor", "(I)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderTextColor_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHeaderTextColor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setHeaderTextSize calls, built once.
		/// </summary>
		static Delegate cb_setHeaderTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextSize_IHandler ()
		{
			if (cb_setHeaderTextSize_I == null)
				cb_setHeaderTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderTextSize_I);
			return cb_setHeaderTextSize_I;
		}

		/// <summary>
		/// Forwards the int size unchanged to the virtual SetHeaderTextSize.
		/// </summary>
		static void n_SetHeaderTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderTextSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setHeaderTextSize.
		/// </summary>
		static IntPtr id_setHeaderTextSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setHeaderTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeaderTextSize", "(I)V", "GetSetHeaderTextSize_IHandler")]
		public virtual unsafe void SetHeaderTextSize (int p0)
		{
			if (id_setHeaderTextSize_I == IntPtr.Zero)
				id_setHeaderTextSize_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextSize", "(I)V");
			try {

				// Virtual call for the exact type, non-virtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderTextSize_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHeaderTextSize_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setQuery calls, built once.
		/// </summary>
		static Delegate cb_setQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_setQuery_Ljava_lang_String_ == null)
				cb_setQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Ljava_lang_String_);
			return cb_setQuery_Ljava_lang_String_;
		}

		static void n_SetQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java query string into a managed string without taking the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuery (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setQuery.
		/// </summary>
		static IntPtr id_setQuery_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setQuery", "(Ljava/lang/String;)V", "GetSetQuery_Ljava_lang_String_Handler")]
		public virtual unsafe void SetQuery (string p0)
		{
			if (id_setQuery_Ljava_lang_String_ == IntPtr.Zero)
				id_setQuery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Ljava/lang/String;)V");
			// Creates the Java copy of the query; this method owns the returned local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQuery_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setQuery_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Frees the query string reference after the call, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("com/google/ads/searchads/SearchAdRequest$BorderType", DoNotGenerateAcw=true)]
		public sealed partial class BorderType : global::Java.Lang.Enum {

			/// <summary>
			/// Cached ID of the static DASHED field, shared by the getter and setter of Dashed.
			/// </summary>
			static IntPtr DASHED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/field[@name='DASHED']"
			[Register ("DASHED")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Dashed {
				get {
					// Looks up the field ID once per field; both accessors fill the ID if it is
					// still zero, so either one can run first.
					if (DASHED_jfieldId == IntPtr.Zero)
						DASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DASHED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DASHED_jfieldId);
					// GetStaticObjectField returns a new local reference, and TransferLocalRef
					// lets the wrapper take it over so that the reference does not build up over
					// repeated reads.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DASHED_jfieldId == IntPtr.Zero)
						DASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DASHED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// ToLocalJniHandle yields a local reference owned here, which is deleted right
					// after the store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DASHED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached ID of the static DOTTED field; it follows the same pattern as DASHED.
			/// </summary>
			static IntPtr DOTTED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/field[@name='DOTTED']"
			[Register ("DOTTED")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Dotted {
				get {
					if (DOTTED_jfieldId == IntPtr.Zero)
						DOTTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOTTED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Reads the static field and wraps the returned local reference, taking
					// ownership of it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOTTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DOTTED_jfieldId == IntPtr.Zero)
						DOTTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOTTED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Converts the value to a local reference, stores it, and releases the
					// reference once the field holds it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DOTTED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached ID of the static NONE field.
			/// </summary>
			static IntPtr NONE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Reads NONE and wraps the new local reference with ownership.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NONE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached ID of the static SOLID field.
			/// </summary>
			static IntPtr SOLID_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/field[@name='SOLID']"
			[Register ("SOLID")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Solid {
				get {
					if (SOLID_jfieldId == IntPtr.Zero)
						SOLID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOLID", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Reads SOLID and wraps the new local reference with ownership.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOLID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SOLID_jfieldId == IntPtr.Zero)
						SOLID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOLID", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SOLID_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// This class handle is separate from SearchAdRequest's, because the nested Java class
			/// is a different class.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					// Resolves the nested class by its binary name with '$'; the field and method
					// IDs in BorderType all depend on this handle.
					return JNIEnv.FindClass ("com/google/ads/searchads/SearchAdRequest$BorderType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overrides the enclosing class's threshold members so that JNI dispatch for
			/// BorderType wrappers uses the nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BorderType); }
			}

			/// <summary>
			/// Internal, so new BorderType wrappers are only created here around existing Java enum
			/// objects.
			/// </summary>
			internal BorderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the static valueOf method.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/searchads/SearchAdRequest$BorderType;", "")]
			public static unsafe global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType ValueOf (string p0)
			{
				// Static methods need GetStaticMethodID; an instance method ID would not work with
				// CallStaticObjectMethod.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The string reference is deleted in the finally block, even when valueOf throws on a
				// name with no matching constant.
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.searchads']/class[@name='SearchAdRequest.BorderType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/searchads/SearchAdRequest$BorderType;", "")]
			public static unsafe global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
				// values returns a Java array of the constants. GetArray copies it into a managed
				// BorderType array and, with TransferLocalRef, releases the array's local
				// reference.
				return (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType));
			}

		}
	}
}
