/*
 * Wraps the Java class com/google/ads/AdRequest and its nested Java enums ErrorCode and Gender so
 * managed code can use them through JNI. Each member takes the same path. It resolves the Java
 * class through class_ref and looks up a field or method ID once, caching it in a static. It then
 * converts managed arguments to JNI handles, calls into Java, and wraps the returned handle in a
 * managed object that owns its local reference. Most setters return the AdRequest that Java hands
 * back, so calls chain. The static n_* callbacks and their Get*Handler factories let Java reach
 * managed overrides of the virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	public class AdRequest : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='LOGTAG']"
		[Register ("LOGTAG")]
		public const string Logtag = "Ads";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
		[Register ("TEST_EMULATOR")]
		public static string TestEmulator {
			// Each read fetches the Java static field's current value through JNI. No managed copy
			// is kept, so a value written on the Java side shows up on the next read.
			get {
				// The field ID is resolved only on first use and kept in TEST_EMULATOR_jfieldId.
				// The getter and setter share that cache, so whichever runs first pays for the
				// lookup.
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
				// GetString builds a managed string from the Java string. Because of
				// TransferLocalRef, it also takes over and releases the local reference that
				// GetStaticObjectField produced.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				// NewString copies the managed value into a new Java string, which is a local
				// reference owned by this setter until it is deleted below.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, TEST_EMULATOR_jfieldId, native_value);
				// Once the static field holds the string, Java keeps it alive. The setter's own
				// local reference is therefore released at once, so repeated sets do not fill the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// JNI field ID cache for TEST_EMULATOR. IntPtr.Zero means the ID has not been looked up
		/// yet.
		/// </summary>
		static IntPtr TEST_EMULATOR_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = "6.0.1";
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref parameter. After the first successful lookup,
		/// later reads of class_ref reuse the handle kept here.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in the outer class goes through this
		/// property. The nested ErrorCode and Gender classes declare their own class_ref with new,
		/// so inside them lookups target their own Java classes instead.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive dispatch in every instance member. When GetType()
		/// differs from ThresholdType, the Java method is called non-virtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each member. Example: an object built as AdRequest
		/// matches, so it takes the virtual call. An object of a managed subclass does not match,
		/// so it takes the nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example each
		/// AdRequest returned by the chaining setters. transfer says whether the base class takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is looked up only when the object
		/// being built is exactly AdRequest.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/constructor[@name='AdRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java instance to this object, nothing more is
			// created. This stops one managed object from ending up paired with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java peer type so its overridden methods can call back into managed code.
				// CreateInstance builds that object from the managed type using the no-argument
				// signature.
				if (GetType () != typeof (AdRequest)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Returning here skips the plain path below. That path would create a bare
					// Java AdRequest, whose methods would never reach the subclass's overrides.
					return;
				}
				// For exactly AdRequest, the constructor ID is resolved once. NewObject then
				// creates the Java instance, and SetHandle takes over its local reference with
				// TransferLocalRef.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for getBirthday. The static field builds it once and keeps
		/// it reachable for the garbage collector while Java may still call it.
		/// </summary>
		static Delegate cb_getBirthday;
		static IntPtr id_getBirthday;
		/// <summary>
		/// The Register attribute on the Birthday getter names this factory. It supplies the
		/// delegate that Java's getBirthday on a managed subclass is bound to.
		/// </summary>
		static Delegate GetGetBirthdayHandler ()
		{
			// CreateDelegate wraps n_GetBirthday so it can serve as the native implementation Java
			// calls. The null check means the wrapper is built only on the first request.
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// Entry point for Java calls to getBirthday on a managed subclass. jnienv is the calling
		/// thread's JNI environment, and native__this is the Java object, which is mapped back to
		/// its managed peer.
		/// </summary>
		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, and the
			// lookup must not release a reference it does not own.
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Birthday, which may be overridden, and returns a new local
			// reference that Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.Birthday);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getBirthday' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date Birthday {
			// The third Register argument names GetGetBirthdayHandler, which ties this getter to
			// the callback above when a subclass overrides it.
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get  {
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				// Example: for a plain AdRequest the virtual CallObjectMethod is used. For a
				// managed subclass whose override calls base.Birthday, the nonvirtual call runs
				// Java's AdRequest.getBirthday directly. A virtual call would reach the subclass's
				// Java override, which forwards back into the managed override, and the calls
				// would loop.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getBirthday), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache and method ID cache for getKeywords. They follow the same lazy,
		/// fill-once rule as the Birthday pair.
		/// </summary>
		static Delegate cb_getKeywords;
		static IntPtr id_getKeywords;
		/// <summary>
		/// Builds the bound delegate for n_GetKeywords on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// Java calls this for a managed subclass's keywords. The return is an IntPtr because Java
		/// expects a reference to a java.util.Set.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection returned by Keywords is turned into a Java Set local
			// reference, which becomes Java's return value.
			return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getKeywords' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Keywords {
			// The Java method returns java.util.Set, and the managed side exposes it as
			// ICollection<string>.
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get  {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				// JavaSet<string>.FromJniHandle wraps the returned Set. With TransferLocalRef it
				// takes over the local reference, so no delete follows.
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback and method ID caches for getLocation, each filled on first use.
		/// </summary>
		static Delegate cb_getLocation;
		static IntPtr id_getLocation;
		/// <summary>
		/// Returns the cached n_GetLocation delegate, creating it the first time.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Follows the same steps as n_GetBirthday. It maps the Java this to its managed peer,
		/// reads the managed Location, and hands back a local reference.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Android.Locations.Location Location {
			// The signature names android/location/Location, so the result is wrapped as the
			// Android Location type.
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get  {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// GetObject wraps the returned Location handle. With TransferLocalRef the wrapper
				// owns that reference, so no explicit delete follows.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches for the deprecated getPlusOneOptOut getter, filled on first use like the others.
		/// </summary>
		static Delegate cb_getPlusOneOptOut;
		static IntPtr id_getPlusOneOptOut;
		static Delegate GetGetPlusOneOptOutHandler ()
		{
			// The delegate returns bool rather than IntPtr because the Java method returns a
			// primitive boolean.
			if (cb_getPlusOneOptOut == null)
				cb_getPlusOneOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlusOneOptOut);
			return cb_getPlusOneOptOut;
		}

		/// <summary>
		/// Java calls this for a managed subclass. Only the Java this needs mapping, since there
		/// are no arguments.
		/// </summary>
		static bool n_GetPlusOneOptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive result goes straight back to Java, with no handle to create or release.
			return __this.PlusOneOptOut;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getPlusOneOptOut' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe bool PlusOneOptOut {
			// Signature ()Z marks a boolean getter. The managed property carries Obsolete but
			// still binds to the Java method.
			[Register ("getPlusOneOptOut", "()Z", "GetGetPlusOneOptOutHandler")]
			get  {
				if (id_getPlusOneOptOut == IntPtr.Zero)
					id_getPlusOneOptOut = JNIEnv.GetMethodID (class_ref, "getPlusOneOptOut", "()Z");
				// Boolean results need no wrapping, so the value from CallBooleanMethod or
				// CallNonvirtualBooleanMethod is returned as is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPlusOneOptOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_getPlusOneOptOut);
			}
		}

		/// <summary>
		/// Caches for addExtra. Their names spell out the parameter types, which keeps them
		/// separate from caches for any other overload.
		/// </summary>
		static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Creates the four-argument delegate on first use: JNI environment, Java this, key and
		/// value.
		/// </summary>
		static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AddExtra. Both arguments belong to the
		/// Java caller, so each is read with DoNotTransfer.
		/// </summary>
		static IntPtr n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java key string is copied into a managed string for the override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed AddExtra produces the chained result, and the result goes back to Java
			// as a fresh local reference.
			global::Com.Google.Ads.AdRequest __ret = __this.AddExtra (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddExtra (string p0, global::Java.Lang.Object p1)
		{
			// The method ID is resolved from the full signature, so it matches only the (String,
			// Object) form that returns AdRequest.
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
			// p0 becomes a new Java string local reference. p1 is already a Java object and passes
			// through JValue as its existing handle, so only the string needs cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// Both dispatch branches pass the arguments in Java parameter order, key string first
			// and value object second.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Java no longer needs the key once addExtra returns. The string reference is released
			// before the chained AdRequest is handed back.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for the single-string addKeyword method.
		/// </summary>
		static Delegate cb_addKeyword_Ljava_lang_String_;
		static IntPtr id_addKeyword_Ljava_lang_String_;
		/// <summary>
		/// Supplies the three-argument callback delegate, creating it on first use.
		/// </summary>
		static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyword_Ljava_lang_String_ == null)
				cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyword_Ljava_lang_String_);
			return cb_addKeyword_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override of AddKeyword. The keyword arrives as a Java
		/// string owned by the caller.
		/// </summary>
		static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed AddKeyword and returns its result as a new local reference.
			global::Com.Google.Ads.AdRequest __ret = __this.AddKeyword (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddKeyword (string p0)
		{
			// Worked example: new AdRequest().AddKeyword("a").AddKeyword("b") makes two JNI calls,
			// but the method lookup happens only during the first, because the ID stays cached
			// afterwards.
			if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// Each call creates one temporary Java string for the keyword, which is deleted once
			// addKeyword returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary keyword string. The wrapped result does not rely on this
			// reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for addKeywords, which takes a whole Set of keywords at once.
		/// </summary>
		static Delegate cb_addKeywords_Ljava_util_Set_;
		static IntPtr id_addKeywords_Ljava_util_Set_;
		/// <summary>
		/// Returns the callback delegate for n_AddKeywords, creating it on first use.
		/// </summary>
		static Delegate GetAddKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_addKeywords_Ljava_util_Set_ == null)
				cb_addKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeywords_Ljava_util_Set_);
			return cb_addKeywords_Ljava_util_Set_;
		}

		/// <summary>
		/// Java calls this for a managed override. The incoming Set reference belongs to the Java
		/// caller.
		/// </summary>
		static IntPtr n_AddKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Set is wrapped for the override with DoNotTransfer, so the caller's
			// reference is not released here.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.AddKeywords (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetAddKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			// Resolved once from the (Set) signature that returns AdRequest.
			if (id_addKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_addKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			// The managed collection is turned into a Java Set local reference so it can fill the
			// java.util.Set parameter.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addKeywords_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addKeywords_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// That temporary Set reference is released after addKeywords returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for addMediationExtra, which takes the same (String, Object) shape as addExtra.
		/// </summary>
		static Delegate cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Creates the callback delegate for n_AddMediationExtra on first use.
		/// </summary>
		static Delegate GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this for a managed override. It reads the key as a managed string and the
		/// value as a wrapped Java object, both without taking ownership.
		/// </summary>
		static IntPtr n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.AddMediationExtra (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addMediationExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddMediationExtra (string p0, global::Java.Lang.Object p1)
		{
			// Looked up once. This ID is separate from addExtra's because the Java method name
			// differs.
			if (id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
			// The conversion matches AddExtra: the key becomes a temporary Java string, and the
			// value is passed as its existing Java handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Only the key string was created here, so it is the only reference released.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for addTestDevice.
		/// </summary>
		static Delegate cb_addTestDevice_Ljava_lang_String_;
		static IntPtr id_addTestDevice_Ljava_lang_String_;
		/// <summary>
		/// Returns the n_AddTestDevice delegate, creating it on first use.
		/// </summary>
		static Delegate GetAddTestDevice_Ljava_lang_String_Handler ()
		{
			if (cb_addTestDevice_Ljava_lang_String_ == null)
				cb_addTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTestDevice_Ljava_lang_String_);
			return cb_addTestDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override. The device identifier arrives as a caller-owned
		/// Java string.
		/// </summary>
		static IntPtr n_AddTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.AddTestDevice (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddTestDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddTestDevice (string p0)
		{
			// The method ID is resolved once from the (String) signature that returns AdRequest.
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// The managed identifier is copied into a temporary Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The identifier string is released once Java's addTestDevice has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for clearBirthday, which takes no arguments.
		/// </summary>
		static Delegate cb_clearBirthday;
		static IntPtr id_clearBirthday;
		/// <summary>
		/// Supplies the two-argument callback delegate, creating it on first use.
		/// </summary>
		static Delegate GetClearBirthdayHandler ()
		{
			if (cb_clearBirthday == null)
				cb_clearBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearBirthday);
			return cb_clearBirthday;
		}

		static IntPtr n_ClearBirthday (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ClearBirthday result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ClearBirthday ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='clearBirthday' and count(parameter)=0]"
		[Register ("clearBirthday", "()Lcom/google/ads/AdRequest;", "GetClearBirthdayHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest ClearBirthday ()
		{
			// The method ID is looked up from the ()AdRequest signature the first time only.
			if (id_clearBirthday == IntPtr.Zero)
				id_clearBirthday = JNIEnv.GetMethodID (class_ref, "clearBirthday", "()Lcom/google/ads/AdRequest;");
			// With no arguments to convert, there is nothing to release. The returned AdRequest
			// wrapper owns its reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for getGender, whose result is the nested Gender Java enum.
		/// </summary>
		static Delegate cb_getGender;
		static IntPtr id_getGender;
		/// <summary>
		/// Creates the n_GetGender delegate on first use.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed GetGender result, a Gender wrapper, as a local reference to the
			// Java enum constant.
			return JNIEnv.ToLocalJniHandle (__this.GetGender ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getGender' and count(parameter)=0]"
		[Register ("getGender", "()Lcom/google/ads/AdRequest$Gender;", "GetGetGenderHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest.Gender GetGender ()
		{
			// The signature names com/google/ads/AdRequest$Gender, the Java name of the nested
			// Gender class.
			if (id_getGender == IntPtr.Zero)
				id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/google/ads/AdRequest$Gender;");
			// GetObject maps the returned handle to the managed Gender wrapper declared at the end
			// of this class.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getGender), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for getNetworkExtras, which looks up extras by their Java class.
		/// </summary>
		static Delegate cb_getNetworkExtras_Ljava_lang_Class_;
		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		/// <summary>
		/// Creates the callback delegate for n_GetNetworkExtras on first use.
		/// </summary>
		static Delegate GetGetNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_getNetworkExtras_Ljava_lang_Class_ == null)
				cb_getNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNetworkExtras_Ljava_lang_Class_);
			return cb_getNetworkExtras_Ljava_lang_Class_;
		}

		static IntPtr n_GetNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Class argument is wrapped as Java.Lang.Class for the override, leaving
			// ownership with Java.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetNetworkExtras (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetNetworkExtras_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
		{
			// The method ID is resolved once from the (Class) signature that returns
			// java.lang.Object.
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;");
			// Java returns java.lang.Object, so the managed result is typed as Java.Lang.Object
			// whatever extras object comes back.
			global::Java.Lang.Object __ret;
			// p0 passes as its existing handle. No temporary reference is made, so nothing is
			// released afterwards.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for getRequestMap, which takes an Android Context.
		/// </summary>
		static Delegate cb_getRequestMap_Landroid_content_Context_;
		static IntPtr id_getRequestMap_Landroid_content_Context_;
		/// <summary>
		/// Supplies the n_GetRequestMap delegate, creating it on first use.
		/// </summary>
		static Delegate GetGetRequestMap_Landroid_content_Context_Handler ()
		{
			if (cb_getRequestMap_Landroid_content_Context_ == null)
				cb_getRequestMap_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestMap_Landroid_content_Context_);
			return cb_getRequestMap_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed override. The Context is wrapped without taking the
		/// caller's reference.
		/// </summary>
		static IntPtr n_GetRequestMap_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret = __this.GetRequestMap (p0);
			// The managed dictionary is turned into a Java Map local reference that Java receives
			// as the return value.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getRequestMap' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetRequestMap_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetRequestMap (global::Android.Content.Context p0)
		{
			// The method ID is resolved once from the (Context) signature that returns
			// java.util.Map.
			if (id_getRequestMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getRequestMap_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;");
			// The result is typed with string keys and values left as Java objects, matching how
			// the Java map's values are typed as java.lang.Object.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret;
			// The Java Map is wrapped by JavaDictionary, which takes over its local reference
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for isTestDevice, a boolean query that takes a Context.
		/// </summary>
		static Delegate cb_isTestDevice_Landroid_content_Context_;
		static IntPtr id_isTestDevice_Landroid_content_Context_;
		static Delegate GetIsTestDevice_Landroid_content_Context_Handler ()
		{
			// The delegate returns bool to match the primitive Java result.
			if (cb_isTestDevice_Landroid_content_Context_ == null)
				cb_isTestDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Landroid_content_Context_);
			return cb_isTestDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed override. The bool from the managed IsTestDevice is
		/// returned directly.
		/// </summary>
		static bool n_IsTestDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTestDevice (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='isTestDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "GetIsTestDevice_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsTestDevice (global::Android.Content.Context p0)
		{
			// The method ID is looked up from the (Context)Z signature on first use.
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			bool __ret;
			// The boolean is read straight from the JNI call, on whichever dispatch path the
			// runtime type selects.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Caches for removeNetworkExtras, the counterpart that removes extras by Java class.
		/// </summary>
		static Delegate cb_removeNetworkExtras_Ljava_lang_Class_;
		static IntPtr id_removeNetworkExtras_Ljava_lang_Class_;
		/// <summary>
		/// Creates the n_RemoveNetworkExtras delegate on first use.
		/// </summary>
		static Delegate GetRemoveNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_removeNetworkExtras_Ljava_lang_Class_ == null)
				cb_removeNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveNetworkExtras_Ljava_lang_Class_);
			return cb_removeNetworkExtras_Ljava_lang_Class_;
		}

		static IntPtr n_RemoveNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed RemoveNetworkExtras and returns its chained result as a local
			// reference.
			global::Com.Google.Ads.AdRequest __ret = __this.RemoveNetworkExtras (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='removeNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;", "GetRemoveNetworkExtras_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest RemoveNetworkExtras (global::Java.Lang.Class p0)
		{
			// The method ID is resolved once from the (Class) signature that returns AdRequest.
			if (id_removeNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_removeNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Class handle is passed directly, and the returned AdRequest is wrapped for
			// chaining.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for the String overload of setBirthday. Each of the three overloads keeps its own
		/// pair.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_lang_String_;
		static IntPtr id_setBirthday_Ljava_lang_String_;
		/// <summary>
		/// Supplies the callback delegate for the String overload, creating it on first use.
		/// </summary>
		static Delegate GetSetBirthday_Ljava_lang_String_Handler ()
		{
			if (cb_setBirthday_Ljava_lang_String_ == null)
				cb_setBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_lang_String_);
			return cb_setBirthday_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override of the String overload. The birthday text is
		/// copied into a managed string.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (string p0)
		{
			// Three Java overloads share the name setBirthday. A method ID depends on the
			// signature, so one shared cache would send calls to the wrong overload.
			if (id_setBirthday_Ljava_lang_String_ == IntPtr.Zero)
				id_setBirthday_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// The birthday text becomes a temporary Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary string is released after setBirthday returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for the Calendar overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Calendar_;
		static IntPtr id_setBirthday_Ljava_util_Calendar_;
		static Delegate GetSetBirthday_Ljava_util_Calendar_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Calendar_ == null)
				cb_setBirthday_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Calendar_);
			return cb_setBirthday_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Java calls this for a managed override. The Calendar is wrapped as Java.Util.Calendar
		/// without taking ownership.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Calendar p0)
		{
			// The ID comes from the (Calendar) signature, which keeps this overload apart from the
			// String and Date forms.
			if (id_setBirthday_Ljava_util_Calendar_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Calendar is already a Java object, so it passes as its existing handle with no
			// temporary reference to free.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for the Date overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Date_;
		static IntPtr id_setBirthday_Ljava_util_Date_;
		static Delegate GetSetBirthday_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Date_ == null)
				cb_setBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Date_);
			return cb_setBirthday_Ljava_util_Date_;
		}

		/// <summary>
		/// Java calls this for a managed override, mapping the Date argument to Java.Util.Date.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Date p0)
		{
			// The ID comes from the (Date) signature. This is the third separate cache entry under
			// the name setBirthday.
			if (id_setBirthday_Ljava_util_Date_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Date passes straight through as its handle, and the returned AdRequest is
			// wrapped for chaining.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for setExtras, which replaces extras with a whole Map.
		/// </summary>
		static Delegate cb_setExtras_Ljava_util_Map_;
		static IntPtr id_setExtras_Ljava_util_Map_;
		/// <summary>
		/// Creates the n_SetExtras delegate on first use.
		/// </summary>
		static Delegate GetSetExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setExtras_Ljava_util_Map_ == null)
				cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_util_Map_);
			return cb_setExtras_Ljava_util_Map_;
		}

		static IntPtr n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map argument is wrapped for the override with DoNotTransfer, so the caller
			// keeps ownership.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetExtras (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// The method ID is resolved once from the (Map) signature that returns AdRequest.
			if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
			// The managed dictionary becomes a Java Map local reference for the call.
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setExtras_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setExtras_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary Map reference is released once setExtras has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for setGender, which takes a nested Gender constant.
		/// </summary>
		static Delegate cb_setGender_Lcom_google_ads_AdRequest_Gender_;
		static IntPtr id_setGender_Lcom_google_ads_AdRequest_Gender_;
		/// <summary>
		/// Supplies the n_SetGender delegate, creating it on first use.
		/// </summary>
		static Delegate GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler ()
		{
			if (cb_setGender_Lcom_google_ads_AdRequest_Gender_ == null)
				cb_setGender_Lcom_google_ads_AdRequest_Gender_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGender_Lcom_google_ads_AdRequest_Gender_);
			return cb_setGender_Lcom_google_ads_AdRequest_Gender_;
		}

		static IntPtr n_SetGender_Lcom_google_ads_AdRequest_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Gender enum handle from Java is mapped to the managed Gender wrapper.
			global::Com.Google.Ads.AdRequest.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetGender (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest.Gender']]"
		[Register ("setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;", "GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetGender (global::Com.Google.Ads.AdRequest.Gender p0)
		{
			// The signature names the nested Java class as com/google/ads/AdRequest$Gender, with a
			// dollar sign.
			if (id_setGender_Lcom_google_ads_AdRequest_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_google_ads_AdRequest_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// Gender constants are Java objects, so p0 passes as its existing handle. Example: a
			// value read from AdRequest.Gender.Female is sent without any conversion.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for setKeywords, which takes a Set of keywords, unlike addKeyword's single
		/// string.
		/// </summary>
		static Delegate cb_setKeywords_Ljava_util_Set_;
		static IntPtr id_setKeywords_Ljava_util_Set_;
		/// <summary>
		/// Creates the n_SetKeywords delegate on first use.
		/// </summary>
		static Delegate GetSetKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_setKeywords_Ljava_util_Set_ == null)
				cb_setKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeywords_Ljava_util_Set_);
			return cb_setKeywords_Ljava_util_Set_;
		}

		static IntPtr n_SetKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Set is wrapped for the override without releasing the caller's
			// reference.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetKeywords (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			// The method ID is resolved once from the (Set) signature that returns AdRequest.
			if (id_setKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_setKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			// The managed collection becomes a Java Set local reference for the call.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setKeywords_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setKeywords_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary Set reference is released after setKeywords returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for setLocation.
		/// </summary>
		static Delegate cb_setLocation_Landroid_location_Location_;
		static IntPtr id_setLocation_Landroid_location_Location_;
		/// <summary>
		/// Supplies the n_SetLocation delegate, creating it on first use.
		/// </summary>
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Location is wrapped as Android.Locations.Location for the override.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetLocation (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetLocation (global::Android.Locations.Location p0)
		{
			// The method ID is resolved once from the (Location) signature that returns AdRequest.
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Location passes as its existing handle, so there is nothing to release.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for setMediationExtras, the Map-taking counterpart of addMediationExtra.
		/// </summary>
		static Delegate cb_setMediationExtras_Ljava_util_Map_;
		static IntPtr id_setMediationExtras_Ljava_util_Map_;
		/// <summary>
		/// Creates the n_SetMediationExtras delegate on first use.
		/// </summary>
		static Delegate GetSetMediationExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setMediationExtras_Ljava_util_Map_ == null)
				cb_setMediationExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediationExtras_Ljava_util_Map_);
			return cb_setMediationExtras_Ljava_util_Map_;
		}

		static IntPtr n_SetMediationExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map is wrapped as a dictionary for the override, and ownership stays with
			// Java.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetMediationExtras (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setMediationExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetMediationExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetMediationExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// Looked up once. This ID is distinct from setExtras' because the Java method name
			// differs even though the signature matches.
			if (id_setMediationExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setMediationExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
			// The managed dictionary becomes a Java Map local reference, as in SetExtras.
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setMediationExtras_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setMediationExtras_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary Map reference is released before the chained result is returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for setNetworkExtras, whose parameter is a Java interface type.
		/// </summary>
		static Delegate cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
		static IntPtr id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
		/// <summary>
		/// Supplies the n_SetNetworkExtras delegate, creating it on first use.
		/// </summary>
		static Delegate GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
		}

		static IntPtr n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is mapped to the managed INetworkExtras interface type for the
			// override.
			global::Com.Google.Ads.Mediation.INetworkExtras p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.INetworkExtras> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetNetworkExtras (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setNetworkExtras' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.NetworkExtras']]"
		[Register ("setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;", "GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetNetworkExtras (global::Com.Google.Ads.Mediation.INetworkExtras p0)
		{
			// The method ID is resolved once from the signature naming
			// com/google/ads/mediation/NetworkExtras.
			if (id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The interface argument passes through JValue as its Java handle, with no temporary
			// reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches for the deprecated setPlusOneOptOut setter.
		/// </summary>
		static Delegate cb_setPlusOneOptOut_Z;
		static IntPtr id_setPlusOneOptOut_Z;
		static Delegate GetSetPlusOneOptOut_ZHandler ()
		{
			// The delegate has a bool parameter because the Java method takes a primitive boolean.
			if (cb_setPlusOneOptOut_Z == null)
				cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPlusOneOptOut_Z);
			return cb_setPlusOneOptOut_Z;
		}

		/// <summary>
		/// The primitive argument arrives already as a bool, so only the Java this needs mapping.
		/// </summary>
		static IntPtr n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetPlusOneOptOut (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setPlusOneOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;", "GetSetPlusOneOptOut_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetPlusOneOptOut (bool p0)
		{
			// The method ID is resolved once from the (Z) signature that returns AdRequest.
			if (id_setPlusOneOptOut_Z == IntPtr.Zero)
				id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;");
			// JValue carries the bool as a primitive, so nothing is allocated or released.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches for setTestDevices, which takes a Set of device identifiers.
		/// </summary>
		static Delegate cb_setTestDevices_Ljava_util_Set_;
		static IntPtr id_setTestDevices_Ljava_util_Set_;
		/// <summary>
		/// Creates the n_SetTestDevices delegate on first use.
		/// </summary>
		static Delegate GetSetTestDevices_Ljava_util_Set_Handler ()
		{
			if (cb_setTestDevices_Ljava_util_Set_ == null)
				cb_setTestDevices_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTestDevices_Ljava_util_Set_);
			return cb_setTestDevices_Ljava_util_Set_;
		}

		static IntPtr n_SetTestDevices_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Set of identifiers is wrapped for the override without taking ownership.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetTestDevices (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetTestDevices_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetTestDevices (global::System.Collections.Generic.ICollection<string> p0)
		{
			// The method ID is resolved once from the (Set) signature that returns AdRequest.
			if (id_setTestDevices_Ljava_util_Set_ == IntPtr.Zero)
				id_setTestDevices_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			// The managed identifier collection becomes a Java Set local reference for the call.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setTestDevices_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setTestDevices_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary Set reference is released after setTestDevices returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches for setTesting, a boolean setter like setPlusOneOptOut.
		/// </summary>
		static Delegate cb_setTesting_Z;
		static IntPtr id_setTesting_Z;
		static Delegate GetSetTesting_ZHandler ()
		{
			// The delegate takes a bool to match the Java method's primitive boolean parameter.
			if (cb_setTesting_Z == null)
				cb_setTesting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTesting_Z);
			return cb_setTesting_Z;
		}

		static IntPtr n_SetTesting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Maps the Java this to its managed peer before calling the managed SetTesting.
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest __ret = __this.SetTesting (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTesting", "(Z)Lcom/google/ads/AdRequest;", "GetSetTesting_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetTesting (bool p0)
		{
			// The method ID is resolved once from the (Z) signature that returns AdRequest.
			if (id_setTesting_Z == IntPtr.Zero)
				id_setTesting_Z = JNIEnv.GetMethodID (class_ref, "setTesting", "(Z)Lcom/google/ads/AdRequest;");
			// The bool passes as a primitive JValue, and the returned AdRequest is wrapped for
			// chaining.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID cache for INTERNAL_ERROR. Inside ErrorCode, class_ref refers to the hiding
			/// declaration below, so the lookup targets the ErrorCode Java class.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InternalError {
				// Each read fetches the constant from the Java static field and wraps it. Java
				// enum constants are single instances, so every read refers to the same Java
				// object.
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter shares the field ID cache with the getter.
				set {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					// ToLocalJniHandle makes a local reference from the wrapper so SetStaticField
					// can store it, and the reference is deleted right after.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INTERNAL_ERROR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for INVALID_REQUEST, looked up in the ErrorCode Java class.
			/// </summary>
			static IntPtr INVALID_REQUEST_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INVALID_REQUEST']"
			[Register ("INVALID_REQUEST")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InvalidRequest {
				// Reads INVALID_REQUEST and wraps the handle, with the wrapper taking over the
				// local reference.
				get {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					// A temporary local reference carries the value into the static field and is
					// released right after.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_REQUEST_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for NETWORK_ERROR.
			/// </summary>
			static IntPtr NETWORK_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NetworkError {
				// Fetches NETWORK_ERROR and returns it as an ErrorCode wrapper.
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NETWORK_ERROR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for NO_FILL.
			/// </summary>
			static IntPtr NO_FILL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NoFill {
				// Fetches NO_FILL and returns it as an ErrorCode wrapper.
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NO_FILL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The new modifier hides AdRequest.java_class_handle, giving ErrorCode its own cached
			/// class reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref. Without it, ErrorCode's field and method lookups would
			/// search com/google/ads/AdRequest instead of the enum's own class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// ErrorCode is sealed, so GetType() always equals ThresholdType. These overrides still
			/// tell the base wrapper which Java class and managed type this is.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorCode); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create ErrorCode wrappers directly.
			/// Wrappers come from the Java handles returned by the field getters, ValueOf and
			/// Values.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ValueOf and Values are static Java methods. Their IDs come from GetStaticMethodID,
			/// and they are called on the class with no instance and no dispatch choice.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;");
				// The managed name, for example "NO_FILL", is copied into a temporary Java string
				// for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name string is released even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID cache for the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$ErrorCode;");
				try {
					// GetArray turns the returned Java array into a managed ErrorCode array. It
					// takes over the array's local reference, and the element type tells it which
					// wrapper to build for each item.
					return (global::Com.Google.Ads.AdRequest.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.ErrorCode));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID cache for FEMALE. The lookup goes to the Gender Java class through the
			/// hiding class_ref below.
			/// </summary>
			static IntPtr FEMALE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='FEMALE']"
			[Register ("FEMALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Female {
				// Each read fetches FEMALE from Java and wraps the handle, with the wrapper owning
				// the local reference.
				get {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					// A temporary local reference carries the assigned value into the static field
					// and is released at once.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FEMALE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for MALE, shared by its getter and setter.
			/// </summary>
			static IntPtr MALE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='MALE']"
			[Register ("MALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Male {
				// Fetches MALE and returns it as a Gender wrapper.
				get {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MALE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for UNKNOWN.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Google.Ads.AdRequest.Gender Unknown {
				// Fetches UNKNOWN and returns it as a Gender wrapper.
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The new modifier hides the outer cache, so Gender keeps its own Java class
			/// reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides AdRequest.class_ref so that Gender's fields and static methods are looked up
			/// in com/google/ads/AdRequest$Gender.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$Gender", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gender is sealed, so the dispatch test can never select a subclass. These overrides
			/// identify the Java class and managed type for the base wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			/// <summary>
			/// Internal, so callers outside this assembly cannot create Gender wrappers. Wrappers
			/// come from handles returned by the constant getters, GetGender, ValueOf and Values.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID cache for Gender.valueOf. It is separate from ErrorCode's
			/// same-named field because each nested class declares its own.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;");
				// An unknown name makes Java's valueOf throw. The temporary string is released
				// either way.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The returned constant is wrapped with TransferLocalRef, so the wrapper owns
					// that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID cache for Gender.values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$Gender;");
				try {
					// GetArray converts the Java array into a managed Gender array, building one
					// wrapper per element and taking over the array's local reference.
					return (global::Com.Google.Ads.AdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.Gender));
				} finally {
				}
			}

		}
	}
}
