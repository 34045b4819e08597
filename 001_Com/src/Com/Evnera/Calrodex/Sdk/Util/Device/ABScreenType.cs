/*
 * Binds the Java enum com/evnera/calrodex/sdk/util/device/ABScreenType, whose four constants are
 * SMALL, PHONE, SMALL_TABLET and BIG_TABLET. GetScreenType takes a Context and returns an
 * ABScreenType wrapper. The instance getters PaddingRatio, TopPaddingRatio and TopPaddingDelta
 * read per-constant values from the Java object behind Handle. Each JNI field or method ID starts
 * at IntPtr.Zero, is looked up once and is cached in a static field. Returned objects arrive as
 * local references that the new wrapper owns.
 */
using System;
using Android.Runtime;

namespace Com.Evnera.Calrodex.Sdk.Util.Device {
	[Register ("com/evnera/calrodex/sdk/util/device/ABScreenType", DoNotGenerateAcw=true)]
	public sealed class ABScreenType : Java.Lang.Enum {
		/// <summary>
		/// Static field IDs for the four constants; each is set on the first get or set of its
		/// property.
		/// </summary>
		static IntPtr BIG_TABLET_jfieldId;

		static IntPtr PHONE_jfieldId;

		static IntPtr SMALL_jfieldId;

		static IntPtr SMALL_TABLET_jfieldId;

		/// <summary>
		/// Java class handle, cached by FindClass on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it.
		/// </summary>
		internal ABScreenType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/calrodex/sdk/util/device/ABScreenType", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ABScreenType); }
		}

		/// <summary>
		/// Instance method ID shared by every constant, since a JNI method ID belongs to the class
		/// and not to one object.
		/// </summary>
		static IntPtr id_getPaddingRatio;
		public double PaddingRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk.util.device']/class[@name='ABScreenType']/method[@name='getPaddingRatio' and count(parameter)=0]"
			[Register ("getPaddingRatio", "()D", "GetGetPaddingRatioHandler")]
			get {
				if (id_getPaddingRatio == IntPtr.Zero)
					id_getPaddingRatio = JNIEnv.GetMethodID (class_ref, "getPaddingRatio", "()D");
				// Runs getPaddingRatio on this constant's Handle; the descriptor ()D means no
				// arguments and a double result.
				return JNIEnv.CallDoubleMethod  (Handle, id_getPaddingRatio);
			}
		}

		/// <summary>
		/// Cached ID for getTopPaddingDelta, the one getter here that returns an int.
		/// </summary>
		static IntPtr id_getTopPaddingDelta;
		public int TopPaddingDelta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk.util.device']/class[@name='ABScreenType']/method[@name='getTopPaddingDelta' and count(parameter)=0]"
			[Register ("getTopPaddingDelta", "()I", "GetGetTopPaddingDeltaHandler")]
			get {
				if (id_getTopPaddingDelta == IntPtr.Zero)
					id_getTopPaddingDelta = JNIEnv.GetMethodID (class_ref, "getTopPaddingDelta", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getTopPaddingDelta);
			}
		}

		/// <summary>
		/// TopPaddingRatio repeats the PaddingRatio pattern against getTopPaddingRatio.
		/// </summary>
		static IntPtr id_getTopPaddingRatio;
		public double TopPaddingRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk.util.device']/class[@name='ABScreenType']/method[@name='getTopPaddingRatio' and count(parameter)=0]"
			[Register ("getTopPaddingRatio", "()D", "GetGetTopPaddingRatioHandler")]
			get {
				if (id_getTopPaddingRatio == IntPtr.Zero)
					id_getTopPaddingRatio = JNIEnv.GetMethodID (class_ref, "getTopPaddingRatio", "()D");
				return JNIEnv.CallDoubleMethod  (Handle, id_getTopPaddingRatio);
			}
		}

		/// <summary>
		/// Static method ID for getScreenType, resolved with the signature that takes a Context
		/// parameter.
		/// </summary>
		static IntPtr id_getScreenType_Landroid_content_Context_;
		[Register ("getScreenType", "(Landroid/content/Context;)Lcom/evnera/calrodex/sdk/util/device/ABScreenType;", "")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType GetScreenType (Android.Content.Context p0)
		{
			if (id_getScreenType_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenType_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenType", "(Landroid/content/Context;)Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
			// p0 is passed as a JValue; the new wrapper takes over the returned ABScreenType local
			// reference, so callers do not delete it.
			Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType __ret = Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScreenType_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/util/device/ABScreenType;", "")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
			// p0 becomes a Java string local reference and is deleted after valueOf returns, since
			// JNI local references otherwise stay live until the native frame ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A name that matches no constant makes Java's valueOf throw.
			Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType __ret = Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("BIG_TABLET")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType BigTablet {
			get {
				if (BIG_TABLET_jfieldId == IntPtr.Zero)
					BIG_TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BIG_TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				// Reads BIG_TABLET as a local reference that GetObject takes over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BIG_TABLET_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BIG_TABLET_jfieldId == IntPtr.Zero)
					BIG_TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BIG_TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				// The setter wraps value in a temporary local handle, stores it and deletes that
				// handle; the static field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BIG_TABLET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// PHONE, SMALL and SMALL_TABLET follow the BIG_TABLET pattern, each with its own cached
		/// field ID.
		/// </summary>
		[Register ("PHONE")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType Phone {
			get {
				if (PHONE_jfieldId == IntPtr.Zero)
					PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PHONE_jfieldId == IntPtr.Zero)
					PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PHONE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("SMALL")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType Small {
			get {
				if (SMALL_jfieldId == IntPtr.Zero)
					SMALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMALL_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SMALL_jfieldId == IntPtr.Zero)
					SMALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SMALL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("SMALL_TABLET")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType SmallTablet {
			get {
				if (SMALL_TABLET_jfieldId == IntPtr.Zero)
					SMALL_TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL_TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMALL_TABLET_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SMALL_TABLET_jfieldId == IntPtr.Zero)
					SMALL_TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL_TABLET", "Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SMALL_TABLET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/evnera/calrodex/sdk/util/device/ABScreenType;", "")]
		public static Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/calrodex/sdk/util/device/ABScreenType;");
			// The array returned by values is converted into a managed ABScreenType array.
			return (Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Evnera.Calrodex.Sdk.Util.Device.ABScreenType));
		}

	}
}
