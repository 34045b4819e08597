// Stand-in for Xamarin.Android's Android.Runtime and the JVM under it. Java objects are plain C# objects (Java classes
// are C# classes named as in Java), handles and references are entries of one table, and a Java-side call on a managed
// object goes through the connector that its interface's Register attribute names, as Xamarin's runtime does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>
	/// Keeps every handle, class, method id and field id as an entry of in-memory tables and
	/// carries out JNI calls by reflection on C# classes. Methods are chosen by name and argument
	/// count, with JNI signatures ignored, unlike a JVM.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public struct JValue
	{
		internal IntPtr l;
		public JValue (IntPtr value) { l = value; }
		public JValue (IJavaObject value) { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, where Xamarin wraps it so that a managed exception is
		/// passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) { return dlg; }
	}

	public static class TypeManager
	{
		// How many assemblies have registered their packages: the runtime's start calls each one's registrations.
		public static int Registrations { get; private set; }

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			// The packages and lookups are ignored and only counted, so nothing is registered for
			// later type lookup.
			Registrations++;
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			string entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"));
			return entry == null ? null : entry.Substring (javaType.Length + 1);
		}
	}

	public static class JNIEnv
	{
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly List<object> ids = new List<object> ();
		static long last;
		static bool started;

		// The runtime's start: loads the app's assemblies, as the JVM's class path, and runs each one's type registrations.
		public static void Initialize ()
		{
			if (started)
				return;
			started = true;
			foreach (string file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				try {
					Assembly.LoadFrom (file);
				} catch (Exception) {
				}
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
				if (registrations != null)
					registrations.GetMethod ("RegisterPackages").Invoke (null, null);
			}
		}

		internal static Type FindType (string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
		}

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = new IntPtr (++last);
			refs [handle] = value;
			return handle;
		}

		internal static object Target (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : refs [handle];
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				refs.Remove (handle);
		}

		public static IntPtr FindClass (string classname)
		{
			string name = classname.Replace ('/', '.').Replace ('$', '+');
			// A missing class throws Java.Lang.Throwable with NoClassDefFoundError in its message,
			// rather than Xamarin's Java.Lang.NoClassDefFoundError.
			return NewRef (FindType (name) ?? throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr AllocObject (IntPtr jclass) { return NewRef (Activator.CreateInstance ((Type) Target (jclass))); }
		public static IntPtr NewGlobalRef (IntPtr jobject) { return NewRef (Target (jobject)); }
		public static void DeleteGlobalRef (IntPtr jobject) { refs.Remove (jobject); }
		public static void DeleteLocalRef (IntPtr jobject) { refs.Remove (jobject); }
		public static IntPtr GetObjectClass (IntPtr jobject) { return NewRef (Target (jobject).GetType ()); }
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) { return ((Type) Target (jclass)).IsInstanceOfType (Target (jobject)); }
		public static string GetClassNameFromInstance (IntPtr jobject) { return Target (jobject).GetType ().FullName; }
		public static IntPtr NewString (string text) { return NewRef (text); }

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Target (value);
			Release (value, transfer);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewRef (Target (value.Handle));
		}

		static IntPtr id (object member)
		{
			ids.Add (member);
			return new IntPtr (ids.Count);
		}

		/// <summary>
		/// A missing field stores null here and fails only when it is read or set, unlike JNI's
		/// GetStaticFieldID, which throws NoSuchFieldError.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) { return id (((Type) Target (jclass)).GetField (name)); }
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) { return id (new JavaMethod ((Type) Target (jclass), name)); }
		/// <summary>
		/// The signature is ignored and nothing is checked until the call, which takes the first
		/// method with the same name and argument count. JNI instead throws NoSuchMethodError here
		/// and tells overloads apart by signature.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) { return id (new JavaMethod ((Type) Target (jclass), name)); }

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return NewRef (((FieldInfo) ids [(int) jfieldID - 1]).GetValue (null));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			((FieldInfo) ids [(int) jfieldID - 1]).SetValue (null, Target (val));
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return NewRef (call (null, jmethod, parms)); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { call (null, jmethod, parms); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return (double) call (null, jmethod, parms); }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return (float) call (null, jmethod, parms); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return (bool) call (null, jmethod, parms); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return NewRef (call (Target (jobject), jmethod, parms)); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return (double) call (Target (jobject), jmethod, parms); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return (int) call (Target (jobject), jmethod, parms); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { call (Target (jobject), jmethod, parms); }

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Target (array_ptr);
			Array result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Java.Lang.Object.GetObject (NewRef (source.GetValue (i)), JniHandleOwnership.TransferLocalRef, element_type), i);
			Release (array_ptr, transfer);
			return result;
		}

		static object call (object target, IntPtr jmethod, JValue [] parms)
		{
			var method = (JavaMethod) ids [(int) jmethod - 1];
			object [] args = parms.Select (p => Target (p.l)).ToArray ();
			if (target is Java.Lang.Object peer)
				return CallPeer (peer, method.Name, args);
			MethodInfo info = method.Type.GetMethods ().Concat (method.Type.GetInterfaces ().SelectMany (i => i.GetMethods ()))
				.First (m => m.Name == method.Name && m.GetParameters ().Length == args.Length);
			ParameterInfo [] parameters = info.GetParameters ();
			for (int i = 0; i < args.Length; i++)
				args [i] = CallableWrapper.Adapt (args [i], parameters [i].ParameterType);
			try {
				return info.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException is java.lang.Throwable) {
				// A Java exception comes back as its managed wrapper, as java.lang.X becomes Java.Lang.X.
				string name = string.Join (".", e.InnerException.GetType ().FullName.Split ('.').Select (s => char.ToUpper (s [0]) + s.Substring (1)));
				throw (Exception) Activator.CreateInstance (FindType (name) ?? typeof (Java.Lang.Throwable), e.InnerException.Message);
			}
		}

		// A Java-side call on a managed object: the connector named by its interface's Register attribute gives the
		// delegate, which gets the JNI environment, the object's handle and a handle for each argument.
		internal static object CallPeer (Java.Lang.Object peer, string name, object [] args)
		{
			RegisterAttribute register = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Where (m => m.GetParameters ().Length == args.Length)
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.First (r => r != null && r.Name == name);
			string [] connector = register.Connector.Split (new [] { ':' }, 2);
			var handler = (Delegate) Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke (null, null);
			var parms = new List<object> { IntPtr.Zero, peer.Handle };
			parms.AddRange (args.Select (NewRef).Cast<object> ());
			return handler.DynamicInvoke (parms.ToArray ());
		}

		class JavaMethod
		{
			public JavaMethod (Type type, string name) { Type = type; Name = name; }
			public Type Type { get; }
			public string Name { get; }
		}
	}

	// The Android callable wrapper: the Java-side face of a managed object where Java code expects a Java interface.
	public class CallableWrapper : DispatchProxy
	{
		Java.Lang.Object peer;

		internal static object Adapt (object value, Type type)
		{
			if (!(value is Java.Lang.Object peer) || !type.IsInterface || type.IsInstanceOfType (value))
				return value;
			object wrapper = Create (type, typeof (CallableWrapper));
			((CallableWrapper) wrapper).peer = peer;
			return wrapper;
		}

		protected override object Invoke (MethodInfo targetMethod, object [] args)
		{
			return JNIEnv.CallPeer (peer, targetMethod.Name, args);
		}
	}
}
