using System;
using Android.Runtime;

namespace Com.Evnera.Calrodex.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']"
	[Register ("com/evnera/calrodex/sdk/CalroDexDelegate", "", "Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker")]
	public interface ICalroDexDelegate : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']/method[@name='didCacheAd' and count(parameter)=0]"
		[Register ("didCacheAd", "()V", "GetDidCacheAdHandler:Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker, CalroDex.Xamarin.Android")]
		void DidCacheAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']/method[@name='didClick' and count(parameter)=0]"
		[Register ("didClick", "()V", "GetDidClickHandler:Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker, CalroDex.Xamarin.Android")]
		void DidClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']/method[@name='didFailToShowAd' and count(parameter)=1 and parameter[1][@type='com.evnera.calrodex.sdk.CalroDexError']]"
		[Register ("didFailToShowAd", "(Lcom/evnera/calrodex/sdk/CalroDexError;)V", "GetDidFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_Handler:Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker, CalroDex.Xamarin.Android")]
		void DidFailToShowAd (Com.Evnera.Calrodex.Sdk.CalroDexError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']/method[@name='didHideAd' and count(parameter)=0]"
		[Register ("didHideAd", "()V", "GetDidHideAdHandler:Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker, CalroDex.Xamarin.Android")]
		void DidHideAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/interface[@name='CalroDexDelegate']/method[@name='didShowAd' and count(parameter)=0]"
		[Register ("didShowAd", "()V", "GetDidShowAdHandler:Com.Evnera.Calrodex.Sdk.ICalroDexDelegateInvoker, CalroDex.Xamarin.Android")]
		void DidShowAd ();

	}

	[global::Android.Runtime.Register ("com/evnera/calrodex/sdk/CalroDexDelegate", DoNotGenerateAcw=true)]
	internal class ICalroDexDelegateInvoker : global::Java.Lang.Object, ICalroDexDelegate {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evnera/calrodex/sdk/CalroDexDelegate");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICalroDexDelegateInvoker); }
		}

		IntPtr class_ref;

		public static ICalroDexDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICalroDexDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evnera.calrodex.sdk.CalroDexDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICalroDexDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_didCacheAd;
#pragma warning disable 0169
		static Delegate GetDidCacheAdHandler ()
		{
			if (cb_didCacheAd == null)
				cb_didCacheAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidCacheAd);
			return cb_didCacheAd;
		}

		static void n_DidCacheAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheAd ();
		}
#pragma warning restore 0169

		IntPtr id_didCacheAd;
		public unsafe void DidCacheAd ()
		{
			if (id_didCacheAd == IntPtr.Zero)
				id_didCacheAd = JNIEnv.GetMethodID (class_ref, "didCacheAd", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didCacheAd);
		}

		static Delegate cb_didClick;
#pragma warning disable 0169
		static Delegate GetDidClickHandler ()
		{
			if (cb_didClick == null)
				cb_didClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidClick);
			return cb_didClick;
		}

		static void n_DidClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidClick ();
		}
#pragma warning restore 0169

		IntPtr id_didClick;
		public unsafe void DidClick ()
		{
			if (id_didClick == IntPtr.Zero)
				id_didClick = JNIEnv.GetMethodID (class_ref, "didClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didClick);
		}

		static Delegate cb_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_;
#pragma warning disable 0169
		static Delegate GetDidFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_Handler ()
		{
			if (cb_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_ == null)
				cb_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_);
			return cb_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_;
		}

		static void n_DidFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evnera.Calrodex.Sdk.CalroDexError p0 = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToShowAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_;
		public unsafe void DidFailToShowAd (global::Com.Evnera.Calrodex.Sdk.CalroDexError p0)
		{
			if (id_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_ == IntPtr.Zero)
				id_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_ = JNIEnv.GetMethodID (class_ref, "didFailToShowAd", "(Lcom/evnera/calrodex/sdk/CalroDexError;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didFailToShowAd_Lcom_evnera_calrodex_sdk_CalroDexError_, new JValue (p0));
		}

		static Delegate cb_didHideAd;
#pragma warning disable 0169
		static Delegate GetDidHideAdHandler ()
		{
			if (cb_didHideAd == null)
				cb_didHideAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidHideAd);
			return cb_didHideAd;
		}

		static void n_DidHideAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidHideAd ();
		}
#pragma warning restore 0169

		IntPtr id_didHideAd;
		public unsafe void DidHideAd ()
		{
			if (id_didHideAd == IntPtr.Zero)
				id_didHideAd = JNIEnv.GetMethodID (class_ref, "didHideAd", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didHideAd);
		}

		static Delegate cb_didShowAd;
#pragma warning disable 0169
		static Delegate GetDidShowAdHandler ()
		{
			if (cb_didShowAd == null)
				cb_didShowAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidShowAd);
			return cb_didShowAd;
		}

		static void n_DidShowAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.ICalroDexDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidShowAd ();
		}
#pragma warning restore 0169

		IntPtr id_didShowAd;
		public unsafe void DidShowAd ()
		{
			if (id_didShowAd == IntPtr.Zero)
				id_didShowAd = JNIEnv.GetMethodID (class_ref, "didShowAd", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didShowAd);
		}

	}
}
