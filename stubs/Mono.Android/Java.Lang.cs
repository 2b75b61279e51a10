// Stand-in for Android (Mono.Android): java.lang types as the app sees them.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>The base of every Java-side object; a binding's object is the peer of its handle in JNIEnv's table.</summary>
	public class Object : IJavaObject
	{
		public Object()
		{
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		/// <summary>A handle not handed over is kept through a reference of this object's own.</summary>
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef(value) : value;
			JNIEnv.SetPeer(Handle, this);
		}

		static IntPtr ClassHandle;

		protected virtual IntPtr ThresholdClass
		{
			get { return JNIEnv.FindClass("java/lang/Object", ref ClassHandle); }
		}

		protected virtual Type ThresholdType
		{
			get { return typeof(Object); }
		}

		/// <summary>The managed peer of a handle, or null for a null handle or a Java object without one.</summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T)(object)JNIEnv.TakePeer(handle, transfer);
		}

		public virtual void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(Handle);
			Handle = IntPtr.Zero;
		}
	}

	public abstract class Enum : Object
	{
		internal Enum()
		{
		}

		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public sealed class Class : Object
	{
	}

	/// <summary>A Java exception; here a plain .NET exception.</summary>
	public class Throwable : System.Exception
	{
		public Throwable()
		{
		}

		public Throwable(string message) : base(message)
		{
		}
	}

	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message) : base(message)
		{
		}
	}
}
