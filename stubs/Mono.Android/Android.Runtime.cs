// Stand-in for Android (Mono.Android): the JNI plumbing of generated Java bindings, over a handle table in this process.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>A managed object that stands for a Java object.</summary>
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1
	}

	/// <summary>Names the Java class or member a binding member stands for.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
		}

		public RegisterAttribute(string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>An argument of a JNI call.</summary>
	public struct JValue
	{
		readonly long Value;

		public JValue(IntPtr value)
		{
			Value = (long)value;
		}

		public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle)
		{
		}

		public JValue(bool value)
		{
			Value = value ? 1 : 0;
		}

		public JValue(int value)
		{
			Value = value;
		}
	}

	/// <summary>
	/// The Java side of this process: every handle names an entry of one table. A class is found by name, a new object
	/// is an instance of its class until a managed peer takes its handle, a string or array is its managed value.
	/// The Java code behind the bindings is not here: a call into it returns its type's default value.
	/// </summary>
	public static class JNIEnv
	{
		sealed class JavaObject
		{
			public string Name;
			public JavaObject Class;
			public Java.Lang.Object Peer;
			public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
		}

		static readonly Dictionary<IntPtr, object> Table = new Dictionary<IntPtr, object>();
		static readonly Dictionary<string, JavaObject> Classes = new Dictionary<string, JavaObject>();
		static long LastHandle;

		internal static IntPtr NewHandle(object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (Table) {
				IntPtr handle = new IntPtr(++LastHandle);
				Table[handle] = value;
				return handle;
			}
		}

		static object Value(IntPtr handle)
		{
			lock (Table) {
				object value;
				Table.TryGetValue(handle, out value);
				return value;
			}
		}

		/// <summary>The value of a handle; a local reference handed over is deleted.</summary>
		internal static object Take(IntPtr handle, JniHandleOwnership transfer)
		{
			object value = Value(handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef(handle);
			return value;
		}

		internal static Java.Lang.Object TakePeer(IntPtr handle, JniHandleOwnership transfer)
		{
			JavaObject javaObject = Take(handle, transfer) as JavaObject;
			return javaObject == null ? null : javaObject.Peer;
		}

		internal static void SetPeer(IntPtr handle, Java.Lang.Object peer)
		{
			JavaObject javaObject = Value(handle) as JavaObject;
			if (javaObject != null)
				javaObject.Peer = peer;
		}

		static JavaObject ClassNamed(string name)
		{
			lock (Classes) {
				JavaObject javaClass;
				if (!Classes.TryGetValue(name, out javaClass))
					Classes[name] = javaClass = new JavaObject { Name = name };
				return javaClass;
			}
		}

		public static IntPtr FindClass(string name)
		{
			return NewHandle(ClassNamed(name));
		}

		public static IntPtr FindClass(string name, ref IntPtr cachedHandle)
		{
			if (cachedHandle == IntPtr.Zero)
				cachedHandle = FindClass(name);
			return cachedHandle;
		}

		public static IntPtr GetObjectClass(IntPtr handle)
		{
			return NewHandle(((JavaObject)Value(handle)).Class);
		}

		public static string GetClassNameFromInstance(IntPtr handle)
		{
			return ((JavaObject)Value(handle)).Class.Name.Replace('/', '.');
		}

		public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
		{
			JavaObject javaObject = Value(handle) as JavaObject;
			return javaObject != null && javaObject.Class == Value(classHandle);
		}

		public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature)
		{
			return NewHandle(name);
		}

		public static IntPtr GetStaticMethodID(IntPtr classHandle, string name, string signature)
		{
			return NewHandle(name);
		}

		public static IntPtr GetFieldID(IntPtr classHandle, string name, string signature)
		{
			return NewHandle(name);
		}

		public static IntPtr GetStaticFieldID(IntPtr classHandle, string name, string signature)
		{
			return NewHandle(name);
		}

		public static IntPtr NewObject(IntPtr classHandle, IntPtr constructorId, params JValue[] args)
		{
			return NewHandle(new JavaObject { Class = (JavaObject)Value(classHandle) });
		}

		public static IntPtr CreateInstance(string className, string signature, params JValue[] args)
		{
			return NewHandle(new JavaObject { Class = ClassNamed(className) });
		}

		public static IntPtr CreateInstance(Type type, string signature, params JValue[] args)
		{
			return CreateInstance(type.FullName.Replace('.', '/'), signature, args);
		}

		public static IntPtr NewGlobalRef(IntPtr handle)
		{
			return NewHandle(Value(handle));
		}

		public static void DeleteGlobalRef(IntPtr handle)
		{
			lock (Table)
				Table.Remove(handle);
		}

		public static void DeleteLocalRef(IntPtr handle)
		{
			DeleteGlobalRef(handle);
		}

		public static IntPtr ToLocalJniHandle(IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef(value.Handle);
		}

		public static IntPtr NewString(string value)
		{
			return NewHandle(value);
		}

		public static string GetString(IntPtr handle, JniHandleOwnership transfer)
		{
			return (string)Take(handle, transfer);
		}

		public static IntPtr NewArray<T>(T[] array)
		{
			return NewHandle(array == null ? null : array.Clone());
		}

		public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			Array value = (Array)Take(handle, transfer);
			if (value == null)
				return null;
			Array array = Array.CreateInstance(elementType, value.Length);
			Array.Copy(value, array, value.Length);
			return array;
		}

		public static void CopyArray<T>(T[] source, IntPtr destination)
		{
			Array.Copy(source, (Array)Value(destination), source.Length);
		}

		public static void CopyArray<T>(IntPtr source, T[] destination)
		{
			Array.Copy((Array)Value(source), destination, destination.Length);
		}

		public static void SetField(IntPtr handle, IntPtr fieldId, IntPtr value)
		{
			JavaObject javaObject = (JavaObject)Value(handle);
			lock (javaObject.Fields)
				javaObject.Fields[(string)Value(fieldId)] = Value(value);
		}

		public static IntPtr GetObjectField(IntPtr handle, IntPtr fieldId)
		{
			JavaObject javaObject = (JavaObject)Value(handle);
			lock (javaObject.Fields) {
				object value;
				javaObject.Fields.TryGetValue((string)Value(fieldId), out value);
				return NewHandle(value);
			}
		}

		public static void SetStaticField(IntPtr classHandle, IntPtr fieldId, IntPtr value)
		{
			SetField(classHandle, fieldId, value);
		}

		public static IntPtr GetStaticObjectField(IntPtr classHandle, IntPtr fieldId)
		{
			return GetObjectField(classHandle, fieldId);
		}

		public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId, params JValue[] args)
		{
			return false;
		}

		public static bool CallNonvirtualBooleanMethod(IntPtr handle, IntPtr classHandle, IntPtr methodId, params JValue[] args)
		{
			return false;
		}

		public static int CallIntMethod(IntPtr handle, IntPtr methodId, params JValue[] args)
		{
			return 0;
		}

		public static int CallNonvirtualIntMethod(IntPtr handle, IntPtr classHandle, IntPtr methodId, params JValue[] args)
		{
			return 0;
		}

		public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, params JValue[] args)
		{
			return IntPtr.Zero;
		}

		public static IntPtr CallNonvirtualObjectMethod(IntPtr handle, IntPtr classHandle, IntPtr methodId, params JValue[] args)
		{
			return IntPtr.Zero;
		}

		public static IntPtr CallStaticObjectMethod(IntPtr classHandle, IntPtr methodId, params JValue[] args)
		{
			return IntPtr.Zero;
		}

		public static void CallVoidMethod(IntPtr handle, IntPtr methodId, params JValue[] args)
		{
		}

		public static void CallNonvirtualVoidMethod(IntPtr handle, IntPtr classHandle, IntPtr methodId, params JValue[] args)
		{
		}
	}

	/// <summary>A Java set seen as a managed collection.</summary>
	public static class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return (ICollection<T>)JNIEnv.Take(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(ICollection<T> items)
		{
			return JNIEnv.NewHandle(items == null ? null : new HashSet<T>(items));
		}
	}

	/// <summary>A Java map seen as a managed dictionary.</summary>
	public static class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return (IDictionary<K, V>)JNIEnv.Take(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
		{
			return JNIEnv.NewHandle(items == null ? null : new Dictionary<K, V>(items));
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java calls no managed callback here, so the delegate needs no exception guard.</summary>
		public static Delegate CreateDelegate(Delegate callback)
		{
			return callback;
		}
	}

	public static class TypeManager
	{
		/// <summary>Nothing in this process looks Java types up by package, so there is nothing to keep.</summary>
		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
		}

		/// <summary>Each mapping reads "java/type:Managed.Type, Assembly"; gives the managed type's name, or null.</summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string mapping in mappings)
				if (mapping.StartsWith(prefix, StringComparison.Ordinal))
					return mapping.Substring(prefix.Length);
			return null;
		}
	}

	/// <summary>Where an exception that escapes the app's code on the UI thread is reported.</summary>
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>Logs the exception and tells the app's handlers; a handler that throws is logged too.</summary>
		internal static void RaiseThrowable(Exception exception)
		{
			Console.Error.WriteLine("E/AndroidRuntime: " + exception);
			try {
				EventHandler<RaiseThrowableEventArgs> handler = UnhandledExceptionRaiser;
				if (handler != null)
					handler(null, new RaiseThrowableEventArgs(exception));
			} catch (Exception ex) {
				Console.Error.WriteLine("E/AndroidRuntime: " + ex);
			}
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }

		public bool Handled { get; set; }
	}

	public static class ResourceIdManager
	{
		/// <summary>The app's Resource constants are final here; there is nothing to update.</summary>
		public static void UpdateIdValues()
		{
		}
	}

	/// <summary>Keeps a member from the linker; nothing to do here.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
	}
}

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		/// <summary>The managed peer is the Java object itself here, so a cast is a managed cast.</summary>
		public static T JavaCast<T>(this Android.Runtime.IJavaObject instance) where T : class, Android.Runtime.IJavaObject
		{
			return (T)instance;
		}
	}
}
