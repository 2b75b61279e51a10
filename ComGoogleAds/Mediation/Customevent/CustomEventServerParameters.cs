/*
 * Gives .NET read and write access to three public string fields of a Java server-parameters class
 * through JNI field IDs. Each ID is looked up once against the shared class reference. Getters
 * copy the Java string into a .NET string and release the local reference, while setters build a
 * Java string, store it and release their own local reference. The constructors either wrap an
 * existing Java object or create one, choosing the subclass's Java type when a managed subclass is
 * being built.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventServerParameters", DoNotGenerateAcw=true)]
	public class CustomEventServerParameters : global::Com.Google.Ads.Mediation.MediationServerParameters {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']/field[@name='className']"
		[Register ("className")]
		public string ClassName {
			get {
				// Field ID resolved lazily and shared by getter and setter; the type signature
				// says the Java field holds a String.
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, className_jfieldId);
				// GetObjectField returns a local reference; TransferLocalRef lets GetString free
				// it once the text is copied into a .NET string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				// NewString makes a local Java string that lives only until it is deleted or the
				// call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField  (Handle, className_jfieldId, native_value);
				// The field now refers to the Java string itself, so the local reference can be
				// dropped without losing the value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Static, so one lookup serves every instance; zero means the ID has not been resolved
		/// yet.
		/// </summary>
		static IntPtr className_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']/field[@name='label']"
		[Register ("label")]
		public string Label {
			get {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, label_jfieldId);
				// Same ownership rule as ClassName: the local reference passes to GetString, which
				// releases it.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField  (Handle, label_jfieldId, native_value);
				// Frees the temporary local reference once the label field holds the string.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr label_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']/field[@name='parameter']"
		[Register ("parameter")]
		public string Parameter {
			get {
				if (parameter_jfieldId == IntPtr.Zero)
					parameter_jfieldId = JNIEnv.GetFieldID (class_ref, "parameter", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, parameter_jfieldId);
				// Reads the parameter field and copies it into a .NET string, releasing the local
				// reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (parameter_jfieldId == IntPtr.Zero)
					parameter_jfieldId = JNIEnv.GetFieldID (class_ref, "parameter", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField  (Handle, parameter_jfieldId, native_value);
				// Drops the local reference after storing it, as in the other setters.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr parameter_jfieldId;

		/// <summary>
		/// Cached handle for the Java class, filled by the first read of class_ref and used for
		/// every field and method lookup here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventServerParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventServerParameters); }
		}

		protected CustomEventServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']/constructor[@name='CustomEventServerParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomEventServerParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, CreateInstance creates the Java type registered for that
				// subclass; otherwise the plain constructor runs.
				if (GetType () != typeof (CustomEventServerParameters)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
