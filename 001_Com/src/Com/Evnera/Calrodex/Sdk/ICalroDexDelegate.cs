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
}
