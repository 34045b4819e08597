/*
 * Wraps the Java enum com/evnera/calrodex/sdk/model/ABOrientation for managed code through JNI.
 * Each member resolves a JNI field or method ID the first time it runs, caches it in a static
 * IntPtr and reuses it afterward; class_ref caches the Java class handle the same way. Objects
 * coming back from Java arrive as local references and go to GetObject with TransferLocalRef, so
 * the returned wrapper takes them over. References created here for arguments are deleted right
 * after the call.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Evnera.Calrodex.Sdk.Model {
	[Register ("com/evnera/calrodex/sdk/model/ABOrientation", DoNotGenerateAcw=true)]
	public sealed class ABOrientation : Java.Lang.Enum {
		/// <summary>
		/// Static field IDs for the BOTH, LAND and PORT constants; each stays IntPtr.Zero until its
		/// property is first read or written.
		/// </summary>
		static IntPtr BOTH_jfieldId;
		static IntPtr LAND_jfieldId;
		static IntPtr PORT_jfieldId;

		/// <summary>
		/// Cached Java class handle, filled in by JNIEnv.FindClass through the ref argument on the
		/// first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes over javaReference.
		/// </summary>
		internal ABOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/calrodex/sdk/model/ABOrientation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type that this binding maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ABOrientation); }
		}

		static IntPtr id_otherOrientation_Lcom_evnera_calrodex_sdk_model_ABOrientation_;
		[Register ("otherOrientation", "(Lcom/evnera/calrodex/sdk/model/ABOrientation;)Lcom/evnera/calrodex/sdk/model/ABOrientation;", "")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation OtherOrientation (Com.Evnera.Calrodex.Sdk.Model.ABOrientation p0)
		{
			// Zero means the ID for otherOrientation has not been looked up yet; after one lookup,
			// later calls reuse it.
			if (id_otherOrientation_Lcom_evnera_calrodex_sdk_model_ABOrientation_ == IntPtr.Zero)
				id_otherOrientation_Lcom_evnera_calrodex_sdk_model_ABOrientation_ = JNIEnv.GetStaticMethodID (class_ref, "otherOrientation", "(Lcom/evnera/calrodex/sdk/model/ABOrientation;)Lcom/evnera/calrodex/sdk/model/ABOrientation;");
			// The last descriptor in the signature is the return type, here another ABOrientation,
			// which arrives as a local reference owned by the new wrapper.
			Com.Evnera.Calrodex.Sdk.Model.ABOrientation __ret = Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_otherOrientation_Lcom_evnera_calrodex_sdk_model_ABOrientation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/model/ABOrientation;", "")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/model/ABOrientation;");
			// p0 becomes a Java string local reference that has to outlive the call, so it is
			// deleted only after valueOf returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// As on any Java enum, valueOf throws when the string matches no constant name.
			Com.Evnera.Calrodex.Sdk.Model.ABOrientation __ret = Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("BOTH")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation Both {
			get {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				// GetStaticObjectField returns a local reference; TransferLocalRef lets GetObject
				// own it and release it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				// The setter makes a temporary local handle for value, passes it to SetStaticField
				// and then deletes it; the Java field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BOTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// LAND and PORT repeat the BOTH pattern, each with its own cached field ID.
		/// </summary>
		[Register ("LAND")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation Land {
			get {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAND_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAND_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("PORT")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation Port {
			get {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORT_jfieldId);
				return Java.Lang.Object.GetObject<Com.Evnera.Calrodex.Sdk.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/calrodex/sdk/model/ABOrientation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PORT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/evnera/calrodex/sdk/model/ABOrientation;", "")]
		public static Com.Evnera.Calrodex.Sdk.Model.ABOrientation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/calrodex/sdk/model/ABOrientation;");
			// values returns a new Java array on each call, which is converted here into a managed
			// array of ABOrientation wrappers.
			return (Com.Evnera.Calrodex.Sdk.Model.ABOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Evnera.Calrodex.Sdk.Model.ABOrientation));
		}

	}
}
