/*
 * Exposes the Java class com/google/ads/AdSize to managed code through JNI, so that C# code can
 * read and replace its static size instances, construct new sizes and call its instance methods.
 * Every member looks up its JNI field or method ID on first use, caches it in a static IntPtr, and
 * then calls through that ID against the class handle from class_ref. Instance calls choose
 * between virtual and nonvirtual JNI dispatch by comparing the runtime type with ThresholdType,
 * which lets managed subclasses override the virtual members. The static n_ methods run in the
 * other direction: Java calls them through the delegates built by the Get…Handler methods, and
 * they forward into the managed virtual members.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Google.Ads;
using Android.Graphics;
using Java.Lang;
using Android.Runtime;

namespace Com.Google.Ads
{
	/// <summary>
	/// The Register attribute ties this type to the Java class com/google/ads/AdSize, and
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for AdSize itself, because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/AdSize", DoNotGenerateAcw=true)]
	public class AdSize : global::Java.Lang.Object
	{
		
		/// <summary>
		/// Caches the JNI field ID of the static Java field BANNER; IntPtr.Zero means it has not
		/// been looked up yet, and the lookup result stays valid for the life of the class.
		/// </summary>
		static IntPtr BANNER_jfieldId;
		
		/// <summary>
		/// A C# const is copied into every caller at build time, so changing this value or
		/// FullWidth needs a rebuild of the callers, and the value must match the Java field
		/// registered as AUTO_HEIGHT.
		/// </summary>
		[global::Android.Runtime.Register ("AUTO_HEIGHT")]
		public const int AutoHeight = -2;
		
		[global::Android.Runtime.Register ("BANNER")]
		public static global::Com.Google.Ads.AdSize Banner {
			get {
				// The lookup runs only once, on first access; every later get or set reuses the
				// cached ID.
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
				// GetStaticObjectField returns a JNI local reference, and TransferLocalRef hands
				// it to the wrapper so the reference is not leaked or released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/ads/AdSize;");
				// The managed wrapper is turned into a fresh local reference, written into the
				// Java static field, and then deleted, because the Java field keeps its own
				// reference and the local one would otherwise stay alive until the JNI frame ends.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BANNER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		
		[global::Android.Runtime.Register ("FULL_WIDTH")]
		public const int FullWidth = -1;
		
		/// <summary>
		/// Holds the field ID for IAB_BANNER, which is filled and reused in the same lazy way as
		/// BANNER_jfieldId.
		/// </summary>
		static IntPtr IAB_BANNER_jfieldId;
		
		[global::Android.Runtime.Register ("IAB_BANNER")]
		public static global::Com.Google.Ads.AdSize IabBanner {
			get {
				if (IAB_BANNER_jfieldId == IntPtr.Zero)
					IAB_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (IAB_BANNER_jfieldId == IntPtr.Zero)
					IAB_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_BANNER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		
		/// <summary>
		/// Reads and writes the Java static IAB_LEADERBOARD; its ID cache is declared below the
		/// property, which makes no difference because C# static fields can be declared in any
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("IAB_LEADERBOARD")]
		public static global::Com.Google.Ads.AdSize IabLeaderboard {
			get {
				if (IAB_LEADERBOARD_jfieldId == IntPtr.Zero)
					IAB_LEADERBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_LEADERBOARD", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_LEADERBOARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (IAB_LEADERBOARD_jfieldId == IntPtr.Zero)
					IAB_LEADERBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_LEADERBOARD", "Lcom/google/ads/AdSize;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_LEADERBOARD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		
		static IntPtr IAB_LEADERBOARD_jfieldId;
		
		static IntPtr IAB_MRECT_jfieldId;
		
		[global::Android.Runtime.Register ("IAB_MRECT")]
		public static global::Com.Google.Ads.AdSize IabMrect {
			get {
				if (IAB_MRECT_jfieldId == IntPtr.Zero)
					IAB_MRECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_MRECT", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_MRECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (IAB_MRECT_jfieldId == IntPtr.Zero)
					IAB_MRECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_MRECT", "Lcom/google/ads/AdSize;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_MRECT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		
		static IntPtr IAB_WIDE_SKYSCRAPER_jfieldId;
		
		[global::Android.Runtime.Register ("IAB_WIDE_SKYSCRAPER")]
		public static global::Com.Google.Ads.AdSize IabWideSkyscraper {
			get {
				if (IAB_WIDE_SKYSCRAPER_jfieldId == IntPtr.Zero)
					IAB_WIDE_SKYSCRAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_WIDE_SKYSCRAPER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_WIDE_SKYSCRAPER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (IAB_WIDE_SKYSCRAPER_jfieldId == IntPtr.Zero)
					IAB_WIDE_SKYSCRAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_WIDE_SKYSCRAPER", "Lcom/google/ads/AdSize;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_WIDE_SKYSCRAPER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		
		/// <summary>
		/// These height constants are compile-time copies of the Java fields named in their
		/// Register attributes and do no JNI work at run time.
		/// </summary>
		[global::Android.Runtime.Register ("LANDSCAPE_AD_HEIGHT")]
		public const int LandscapeAdHeight = 32;
		
		[global::Android.Runtime.Register ("LARGE_AD_HEIGHT")]
		public const int LargeAdHeight = 90;
		
		[global::Android.Runtime.Register ("PORTRAIT_AD_HEIGHT")]
		public const int PortraitAdHeight = 50;
		
		static IntPtr SMART_BANNER_jfieldId;
		
		[global::Android.Runtime.Register ("SMART_BANNER")]
		public static global::Com.Google.Ads.AdSize SmartBanner {
			get {
				if (SMART_BANNER_jfieldId == IntPtr.Zero)
					SMART_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMART_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set				{
				if (SMART_BANNER_jfieldId == IntPtr.Zero)
					SMART_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SMART_BANNER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Holds the cached JNI handle of the Java class; FindClass receives it by ref, so the
		/// class lookup result is stored here and reused on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Every field, method and constructor lookup in this type goes through this class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdSize", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, decides how the instance members dispatch: when the object
		/// is exactly AdSize they make a normal virtual JNI call, and when it is a managed subclass
		/// they make a nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// A managed subclass has a GetType() other than this, which sends the instance members
		/// down the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}
		
		/// <summary>
		/// Wraps an existing Java object handle without creating a new one; GetObject uses this
		/// constructor when it builds wrappers for references returned from Java.
		/// </summary>
		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor_II;
		/// <summary>
		/// Creates a new Java AdSize from two ints; the base call starts with no handle, so the
		/// body must set one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe AdSize (int p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer already exists for this object, and creating
			// another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs a Java object of its own Java type, so CreateInstance
			// builds that type from GetType() instead of the plain AdSize class.
			if (GetType () != typeof (AdSize)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// For a plain AdSize, the cached <init>(II)V constructor ID is used with NewObject,
			// and the local reference it returns is handed to the wrapper.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Holds the delegate that Java calls for getHeight when a managed subclass overrides
		/// Height; it is created once and then reused.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Height, so the runtime calls it to obtain the
		/// callback it registers for getHeight.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}
		
		/// <summary>
		/// Runs when Java calls getHeight on an object with a managed override; DoNotTransfer is
		/// used because the caller still owns native__this, and the call goes through the virtual
		/// Height so that the override runs.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169
		
		static IntPtr id_getHeight;
		public virtual int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// A nonvirtual call to this class's getHeight keeps a managed override's Java-side
				// dispatch from calling straight back into that same override, which would repeat
				// without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getHeight);
			}
		}
		
		static Delegate cb_isAutoHeight;
#pragma warning disable 0169
		static Delegate GetIsAutoHeightHandler ()
		{
			if (cb_isAutoHeight == null)
				cb_isAutoHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoHeight);
			return cb_isAutoHeight;
		}
		
		/// <summary>
		/// Follows the same callback pattern as n_GetHeight, but returns the managed IsAutoHeight
		/// value to Java.
		/// </summary>
		static bool n_IsAutoHeight (IntPtr jnienv, IntPtr native__this)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoHeight;
		}
#pragma warning restore 0169
		
		static IntPtr id_isAutoHeight;
		public virtual bool IsAutoHeight {
			[global::Android.Runtime.Register ("isAutoHeight", "()Z", "GetIsAutoHeightHandler")]
			get {
				if (id_isAutoHeight == IntPtr.Zero)
					id_isAutoHeight = JNIEnv.GetMethodID (class_ref, "isAutoHeight", "()Z");
				// Uses the same virtual or nonvirtual choice as Height, based on whether the
				// runtime type is exactly AdSize.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoHeight);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAutoHeight);
			}
		}
		
		static Delegate cb_isCustomAdSize;
#pragma warning disable 0169
		static Delegate GetIsCustomAdSizeHandler ()
		{
			if (cb_isCustomAdSize == null)
				cb_isCustomAdSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCustomAdSize);
			return cb_isCustomAdSize;
		}
		
		/// <summary>
		/// Forwards Java's isCustomAdSize call to the managed IsCustomAdSize, so a subclass
		/// override answers Java callers.
		/// </summary>
		static bool n_IsCustomAdSize (IntPtr jnienv, IntPtr native__this)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomAdSize;
		}
#pragma warning restore 0169
		
		static IntPtr id_isCustomAdSize;
		public virtual bool IsCustomAdSize {
			[global::Android.Runtime.Register ("isCustomAdSize", "()Z", "GetIsCustomAdSizeHandler")]
			get {
				if (id_isCustomAdSize == IntPtr.Zero)
					id_isCustomAdSize = JNIEnv.GetMethodID (class_ref, "isCustomAdSize", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCustomAdSize);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCustomAdSize);
			}
		}
		
		static Delegate cb_isFullWidth;
#pragma warning disable 0169
		static Delegate GetIsFullWidthHandler ()
		{
			if (cb_isFullWidth == null)
				cb_isFullWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullWidth);
			return cb_isFullWidth;
		}
		
		/// <summary>
		/// Forwards Java's isFullWidth call to the managed IsFullWidth, with the same handle
		/// ownership as the other callbacks.
		/// </summary>
		static bool n_IsFullWidth (IntPtr jnienv, IntPtr native__this)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullWidth;
		}
#pragma warning restore 0169
		
		static IntPtr id_isFullWidth;
		public virtual bool IsFullWidth {
			[global::Android.Runtime.Register ("isFullWidth", "()Z", "GetIsFullWidthHandler")]
			get {
				if (id_isFullWidth == IntPtr.Zero)
					id_isFullWidth = JNIEnv.GetMethodID (class_ref, "isFullWidth", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFullWidth);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isFullWidth);
			}
		}

		
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}
		
		/// <summary>
		/// Forwards Java's getWidth call to the managed Width, so an override returns the value
		/// that Java sees.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169
		
		static IntPtr id_getWidth;
		public virtual int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getWidth);
			}
		}
		
		/// <summary>
		/// Holds the cached static method ID for createAdSize; it is fetched with GetStaticMethodID
		/// because the method is called on the class, not on an instance.
		/// </summary>
		static IntPtr id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_;
		[global::Android.Runtime.Register ("createAdSize", "(Lcom/google/ads/AdSize;Landroid/content/Context;)Lcom/google/ads/AdSize;", "")]
		public static unsafe global::Com.Google.Ads.AdSize CreateAdSize (global::Com.Google.Ads.AdSize p0, global::Android.Content.Context p1)
		{
			if (id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_ == IntPtr.Zero)
				id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createAdSize", "(Lcom/google/ads/AdSize;Landroid/content/Context;)Lcom/google/ads/AdSize;");
		// Both arguments are passed as their Java handles, and the returned local reference is
		// given to a managed wrapper through TransferLocalRef.
		global::Com.Google.Ads.AdSize __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		
		/// <summary>
		/// Holds the delegate through which Java reaches a managed override of FindBestSize.
		/// </summary>
		static Delegate cb_findBestSize_arrayLcom_google_ads_AdSize_;
#pragma warning disable 0169
		static Delegate GetFindBestSize_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_findBestSize_arrayLcom_google_ads_AdSize_ == null)
				cb_findBestSize_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindBestSize_arrayLcom_google_ads_AdSize_);
			return cb_findBestSize_arrayLcom_google_ads_AdSize_;
		}
		
		/// <summary>
		/// Runs when Java calls findBestSize on an object with a managed override: it copies the
		/// Java array into a managed array, calls the override, and turns the result into a local
		/// handle for Java to receive.
		/// </summary>
		static IntPtr n_FindBestSize_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			// Conversion uses DoNotTransfer because the Java caller still owns the array
			// reference.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindBestSize (p0));
			// Writes the managed array back into the Java array, so any slot the override replaced
			// is visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Holds the cached method ID for findBestSize; it takes an array of AdSize and returns one
		/// AdSize.
		/// </summary>
		static IntPtr id_findBestSize_arrayLcom_google_ads_AdSize_;
		[global::Android.Runtime.Register ("findBestSize", "([Lcom/google/ads/AdSize;)Lcom/google/ads/AdSize;", "GetFindBestSize_arrayLcom_google_ads_AdSize_Handler")]
		public virtual global::Com.Google.Ads.AdSize FindBestSize (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_findBestSize_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_findBestSize_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "findBestSize", "([Lcom/google/ads/AdSize;)Lcom/google/ads/AdSize;");
			// The managed params array is copied into a new Java array, because JNI can only pass
			// Java objects.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Google.Ads.AdSize __ret;
			// Uses the same dispatch rule as the properties, and the returned local reference is
			// owned by the new wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallObjectMethod  (Handle, id_findBestSize_arrayLcom_google_ads_AdSize_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_findBestSize_arrayLcom_google_ads_AdSize_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// After the call, the Java array is copied back into p0 so changes made on the Java
			// side reach the managed caller, and only then is the local array reference deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
		
		static Delegate cb_getHeightInPixels_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetHeightInPixels_Landroid_content_Context_Handler ()
		{
			if (cb_getHeightInPixels_Landroid_content_Context_ == null)
				cb_getHeightInPixels_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetHeightInPixels_Landroid_content_Context_);
			return cb_getHeightInPixels_Landroid_content_Context_;
		}
		
		/// <summary>
		/// Wraps the Java Context without taking ownership and passes it to the managed
		/// GetHeightInPixels, so an override computes the pixel height that Java receives.
		/// </summary>
		static int n_GetHeightInPixels_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetHeightInPixels (p0);
			return __ret;
		}
#pragma warning restore 0169
		
		static IntPtr id_getHeightInPixels_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getHeightInPixels", "(Landroid/content/Context;)I", "GetGetHeightInPixels_Landroid_content_Context_Handler")]
		public virtual int GetHeightInPixels (global::Android.Content.Context p0)
		{
			if (id_getHeightInPixels_Landroid_content_Context_ == IntPtr.Zero)
				id_getHeightInPixels_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getHeightInPixels", "(Landroid/content/Context;)I");
			int __ret;
			// The Context goes to Java as its handle through JValue, and the int comes back
			// unchanged.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getHeightInPixels_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getHeightInPixels_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}
		
		static Delegate cb_getWidthInPixels_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetWidthInPixels_Landroid_content_Context_Handler ()
		{
			if (cb_getWidthInPixels_Landroid_content_Context_ == null)
				cb_getWidthInPixels_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetWidthInPixels_Landroid_content_Context_);
			return cb_getWidthInPixels_Landroid_content_Context_;
		}
		
		/// <summary>
		/// Mirrors n_GetHeightInPixels for the width, forwarding the wrapped Context to
		/// GetWidthInPixels.
		/// </summary>
		static int n_GetWidthInPixels_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetWidthInPixels (p0);
			return __ret;
		}
#pragma warning restore 0169
		
		static IntPtr id_getWidthInPixels_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getWidthInPixels", "(Landroid/content/Context;)I", "GetGetWidthInPixels_Landroid_content_Context_Handler")]
		public virtual int GetWidthInPixels (global::Android.Content.Context p0)
		{
			if (id_getWidthInPixels_Landroid_content_Context_ == IntPtr.Zero)
				id_getWidthInPixels_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getWidthInPixels", "(Landroid/content/Context;)I");
			int __ret;
			// Uses the same Context passing and the same dispatch choice as GetHeightInPixels.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getWidthInPixels_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getWidthInPixels_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_isSizeAppropriate_II;
#pragma warning disable 0169
		static Delegate GetIsSizeAppropriate_IIHandler ()
		{
			if (cb_isSizeAppropriate_II == null)
				cb_isSizeAppropriate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsSizeAppropriate_II);
			return cb_isSizeAppropriate_II;
		}
		
		/// <summary>
		/// Passes the two ints from Java straight to the managed IsSizeAppropriate, so an override
		/// decides the answer Java gets.
		/// </summary>
		static bool n_IsSizeAppropriate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			AdSize __this = global::Java.Lang.Object.GetObject<AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSizeAppropriate (p0, p1);
		}
#pragma warning restore 0169
		
		static IntPtr id_isSizeAppropriate_II;
		[global::Android.Runtime.Register ("isSizeAppropriate", "(II)Z", "GetIsSizeAppropriate_IIHandler")]
		public virtual bool IsSizeAppropriate (int p0, int p1)
		{
			if (id_isSizeAppropriate_II == IntPtr.Zero)
				id_isSizeAppropriate_II = JNIEnv.GetMethodID (class_ref, "isSizeAppropriate", "(II)Z");
			// Both ints are wrapped in JValue in the same order they were given, matching the
			// (II)Z signature that was looked up.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isSizeAppropriate_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSizeAppropriate_II, new JValue (p0), new JValue (p1));
		}
	}
}
