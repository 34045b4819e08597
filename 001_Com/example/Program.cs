/*
 * Drives the Android binding of an ad SDK from a console program. It lists the error and
 * orientation enums and shows that ValueOf accepts only the Java constant spelling. For each of
 * two displays it prints the screen figures and the screen type with its padding values. Last, it
 * looks up the SDK class through JNI and calls its static showAd with the phone context and a
 * managed delegate whose callbacks print what they hear.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Evnera.Calrodex.Sdk;
using Com.Evnera.Calrodex.Sdk.Model;
using Com.Evnera.Calrodex.Sdk.Util.Device;

namespace CalroDex.Example
{
	// Prints what each call of the binding gives, on a phone-sized and a tablet-sized context.
	class Program
	{
		/// <summary>
		/// Derives from Java.Lang.Object so an instance can be wrapped in a JValue and handed to
		/// Java as the SDK's delegate interface.
		/// </summary>
		class AdDelegate : Java.Lang.Object, ICalroDexDelegate
		{
			public void DidCacheAd () { Console.WriteLine ("delegate: didCacheAd"); }
			public void DidShowAd () { Console.WriteLine ("delegate: didShowAd"); }
			public void DidFailToShowAd (CalroDexError p0) { Console.WriteLine ("delegate: didFailToShowAd " + p0); }
			public void DidClick () { Console.WriteLine ("delegate: didClick"); }
			public void DidHideAd () { Console.WriteLine ("delegate: didHideAd"); }
		}

		static void Main ()
		{
			// Has to run before the binding and the JNI lookups below.
			JNIEnv.Initialize ();
			Console.WriteLine ("errors: " + string.Join (", ", CalroDexError.Values ().Select (e => e.ToString ())));
			Console.WriteLine ("ValueOf (\"NO_NETWORK_AVAILABLE\"): " + CalroDexError.ValueOf ("NO_NETWORK_AVAILABLE"));
			try {
				// The binding's ValueOf takes the Java constant name, so this C#-style spelling
				// throws IllegalArgumentException, which the catch prints.
				CalroDexError.ValueOf ("NoNetworkAvailable");
			} catch (Java.Lang.IllegalArgumentException e) {
				Console.WriteLine ("ValueOf (\"NoNetworkAvailable\"): " + e.GetType ().FullName + ": " + e.Message);
			}
			foreach (ABOrientation orientation in ABOrientation.Values ())
				Console.WriteLine ("orientation " + orientation + ", other " + ABOrientation.OtherOrientation (orientation));

			// At density 2 the phone is 360 by 640 density-independent pixels and the tablet 800
			// by 1280. The dpi values make the phone 2.25 by 4 inches and the tablet about 6.7 by
			// 10.7.
			var phone = new Context (new DisplayMetrics { WidthPixels = 720, HeightPixels = 1280, Density = 2, Xdpi = 320, Ydpi = 320 });
			var tablet = new Context (new DisplayMetrics { WidthPixels = 1600, HeightPixels = 2560, Density = 2, Xdpi = 240, Ydpi = 240 });
			foreach (var screen in new [] { Tuple.Create ("phone", phone), Tuple.Create ("tablet", tablet) }) {
				Context context = screen.Item2;
				ABScreenType type = ABScreenType.GetScreenType (context);
				// Arguments are evaluated left to right, so the context-free A () runs after the
				// five calls that were given this screen's context.
				Console.WriteLine ("{0}: A {1:0.00}, B {2:0.00}, C {3}, D {4}, E {5}, asset type {6} ({7})", screen.Item1,
					ABScreenHelper.A (context), ABScreenHelper.B (context), ABScreenHelper.C (context), ABScreenHelper.D (context),
					ABScreenHelper.E (context), ABScreenHelper.A (), ABScreenHelper.A ().Code);
				Console.WriteLine ("{0}: screen type {1}, padding ratio {2}, top padding delta {3}, top padding ratio {4}", screen.Item1,
					type, type.PaddingRatio, type.TopPaddingDelta, type.TopPaddingRatio);
			}

			// The SDK shows an ad through JNI and calls the managed delegate back.
			IntPtr sdk = JNIEnv.FindClass ("com/evnera/calrodex/sdk/CalroDex");
			// The JNI signature takes a Context and the SDK's delegate interface and returns void.
			IntPtr showAd = JNIEnv.GetStaticMethodID (sdk, "showAd", "(Landroid/content/Context;Lcom/evnera/calrodex/sdk/CalroDexDelegate;)V");
			JNIEnv.CallStaticVoidMethod (sdk, showAd, new JValue (phone), new JValue (new AdDelegate ()));
		}
	}
}
