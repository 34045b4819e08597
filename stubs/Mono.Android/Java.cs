// Stand-in for Xamarin.Android's Java.Lang wrappers (Java.Lang.*) and for the few classes of the JVM's own library
// (java.lang.*) that the Java side uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Maps each Java object to one wrapper through a static table keyed by reference, and wrappers
	/// are never removed from that table.
	/// </summary>
	public class Object : IJavaObject
	{
		static readonly Dictionary<object, Object> wrappers = new Dictionary<object, Object> (ReferenceEqualityComparer.Instance);

		// A managed object made in C# is its own Java object.
		public Object ()
		{
			Handle = JNIEnv.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (handle) : handle;
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return GetType (); }
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// One wrapper for each Java object: made through the (IntPtr, JniHandleOwnership) constructor of the type, or of
		// the invoker that an interface's Register attribute names.
		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			object target = JNIEnv.Target (handle);
			Object wrapper = target as Object;
			if (target == null || wrapper != null || wrappers.TryGetValue (target, out wrapper)) {
				JNIEnv.Release (handle, transfer);
				return wrapper;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector);
			wrapper = (Object) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			wrappers [target] = wrapper;
			return wrapper;
		}

		public override string ToString ()
		{
			object target = JNIEnv.Target (Handle);
			return target == this ? GetType ().FullName + "@" + GetHashCode ().ToString ("x") : target.ToString ();
		}

		public void Dispose ()
		{
			// Releases nothing and leaves Handle set, unlike Xamarin, where Dispose deletes the
			// object's global reference and zeroes Handle.
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	public class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message)
		{
		}
	}

	public class IllegalArgumentException : Throwable
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}

namespace java.lang
{
	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message)
		{
		}
	}

	public class IllegalArgumentException : Throwable
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}

	public abstract class Enum
	{
		readonly string constant;

		protected Enum (string name)
		{
			constant = name;
		}

		public string name ()
		{
			return constant;
		}

		public override string ToString ()
		{
			return constant;
		}

		protected static T valueOf<T> (T [] values, string name) where T : Enum
		{
			return values.FirstOrDefault (v => v.constant == name) ?? throw new IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
		}
	}
}
