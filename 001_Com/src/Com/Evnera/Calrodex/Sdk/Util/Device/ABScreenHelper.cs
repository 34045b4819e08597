/*
 * Binds the Java class com/evnera/calrodex/sdk/util/device/ABScreenHelper and its nested enum
 * AssetType. The outer class exposes static wrappers A through E, each calling the Java static
 * method with the same lowercase name. A with no arguments yields an AssetType, and the Context
 * overloads return the double, float or bool that comes straight from the JNI call. AssetType
 * repeats the enum binding pattern with its own class handle, the constants PHONE and TABLET, and
 * an instance Code getter. Every method and field ID is resolved on first use and cached in a
 * static IntPtr.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Evnera.Calrodex.Sdk.Util.Device {
	[Register ("com/evnera/calrodex/sdk/util/device/ABScreenHelper", DoNotGenerateAcw=true)]
	public class ABScreenHelper : Java.Lang.Object {

		/// <summary>
		/// Handle for the outer Java class only; AssetType keeps a separate one.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes it over.
		/// </summary>
		protected ABScreenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Resolves the Java class on the first read and returns the cached handle afterward.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/calrodex/sdk/util/device/ABScreenHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this binding maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ABScreenHelper); }
		}

		/// <summary>
		/// Java overloads differ by signature, so the no-argument a and a(Context) each need their
		/// own cached method ID.
		/// </summary>
		static IntPtr id_a;
		[Register ("a", "()Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;", "")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
			// GetObject takes over the returned local reference and wraps it as an AssetType.
			return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The JNI name uses $ to join the outer and nested class names.
		/// </summary>
		[Register ("com/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType", DoNotGenerateAcw=true)]
		public sealed class AssetType : Java.Lang.Enum {
			static IntPtr PHONE_jfieldId;

			static IntPtr TABLET_jfieldId;

			/// <summary>
			/// Inside AssetType, class_ref and java_class_handle resolve to these nested members,
			/// so its JNI lookups run against the enum class rather than ABScreenHelper.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal AssetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (AssetType); }
			}

			static IntPtr id_getCode;
			/// <summary>
			/// getCode is an instance method, so its ID comes from GetMethodID and the call runs on
			/// this object's Handle rather than on class_ref.
			/// </summary>
			public string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk.util.device']/class[@name='ABScreenHelper.AssetType']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// GetString turns the returned Java string into a managed string, and
					// TransferLocalRef makes it release the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
				// The Java copy of p0 is kept until valueOf returns and then deleted, so repeated
				// calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// valueOf, standard on Java enums, throws when p0 names no constant.
				Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType __ret = Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			[Register ("PHONE")]
			public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType Phone {
				get {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
					// Reads the PHONE constant as a local reference that GetObject takes over.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_jfieldId);
					return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
					// The setter makes a temporary local handle for value, stores it in the static
					// field and deletes the handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, PHONE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// TABLET follows the PHONE pattern with its own field ID.
			/// </summary>
			[Register ("TABLET")]
			public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType Tablet {
				get {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TABLET_jfieldId);
					return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TABLET_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/calrodex/sdk/util/device/ABScreenHelper$AssetType;");
				// Converts the Java array returned by values into a managed AssetType array.
				return (Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenHelper.AssetType));
			}

		}

		/// <summary>
		/// In the descriptor (Landroid/content/Context;)D, the part in brackets is the single
		/// Context parameter and the D after it is a double return.
		/// </summary>
		static IntPtr id_a_Landroid_content_Context_;
		[Register ("a", "(Landroid/content/Context;)D", "")]
		public static double A (Android.Content.Context p0)
		{
			if (id_a_Landroid_content_Context_ == IntPtr.Zero)
				id_a_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;)D");
			// p0 crosses as a JValue holding its Java handle, and the double comes back as a
			// primitive, so no reference needs releasing.
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_a_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_b_Landroid_content_Context_;
		/// <summary>
		/// b has the same shape as a(Context): one Context in, one double out.
		/// </summary>
		[Register ("b", "(Landroid/content/Context;)D", "")]
		public static double B (Android.Content.Context p0)
		{
			if (id_b_Landroid_content_Context_ == IntPtr.Zero)
				id_b_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Landroid/content/Context;)D");
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_b_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_c_Landroid_content_Context_;
		/// <summary>
		/// The F in the descriptor makes the result a float, which is read through
		/// CallStaticFloatMethod.
		/// </summary>
		[Register ("c", "(Landroid/content/Context;)F", "")]
		public static float C (Android.Content.Context p0)
		{
			if (id_c_Landroid_content_Context_ == IntPtr.Zero)
				id_c_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Landroid/content/Context;)F");
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_c_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_d_Landroid_content_Context_;
		/// <summary>
		/// Z is the JNI descriptor for boolean, so CallStaticBooleanMethod is used and the value
		/// maps directly to a C# bool.
		/// </summary>
		[Register ("d", "(Landroid/content/Context;)Z", "")]
		public static bool D (Android.Content.Context p0)
		{
			if (id_d_Landroid_content_Context_ == IntPtr.Zero)
				id_d_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Landroid/content/Context;)Z");
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_d_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_e_Landroid_content_Context_;
		/// <summary>
		/// e shares the descriptor of c: one Context in, one float out.
		/// </summary>
		[Register ("e", "(Landroid/content/Context;)F", "")]
		public static float E (Android.Content.Context p0)
		{
			if (id_e_Landroid_content_Context_ == IntPtr.Zero)
				id_e_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Landroid/content/Context;)F");
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_e_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

	}
}
