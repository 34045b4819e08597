/*
 * Tests of the SDK's bound classes, run through JNIEnv: Java-style enum classes with Values,
 * ValueOf and assignable static fields, screen measures taken from a context's DisplayMetrics, and
 * delegate calls going both ways, from Java into a managed implementation through the connectors
 * and from managed code into a Java-side implementation through an invoker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Evnera.Calrodex.Sdk;
using Com.Evnera.Calrodex.Sdk.Model;
using Com.Evnera.Calrodex.Sdk.Util.Device;
using Xunit;

namespace javaside
{
	// A delegate written on the Java side, for the invoker to wrap.
	public class Delegate : com.evnera.calrodex.sdk.CalroDexDelegate
	{
		/// <summary>
		/// Static, so entries from every instance collect in one list for the whole process, and
		/// the exact list checked in InvokerWrapsAJavaSideDelegate holds only while that test is
		/// its one writer.
		/// </summary>
		public static readonly List<string> Calls = new List<string> ();
		public void didCacheAd () { Calls.Add ("didCacheAd"); }
		public void didShowAd () { Calls.Add ("didShowAd"); }
		public void didFailToShowAd (com.evnera.calrodex.sdk.CalroDexError error) { Calls.Add ("didFailToShowAd " + error); }
		public void didClick () { Calls.Add ("didClick"); }
		public void didHideAd () { Calls.Add ("didHideAd"); }
	}
}

namespace Tests
{
	public class BindingTests
	{
		/// <summary>
		/// Phone: 720/320 = 2.25 in by 1280/320 = 4 in, a diagonal of about 4.59 in and an aspect
		/// of 1280/720 = 16/9, and 720 px at density 2 is 360 dp. Tablet: 6.67 in by 10.67 in, a
		/// diagonal of about 12.58 in.
		/// </summary>
		static readonly Context phone = new Context (new DisplayMetrics { WidthPixels = 720, HeightPixels = 1280, Density = 2, Xdpi = 320, Ydpi = 320 });
		static readonly Context tablet = new Context (new DisplayMetrics { WidthPixels = 1600, HeightPixels = 2560, Density = 2, Xdpi = 240, Ydpi = 240 });

		public BindingTests ()
		{
			// xUnit builds a new instance of the class for each test, so this runs again before
			// every test.
			JNIEnv.Initialize ();
		}

		class ManagedDelegate : Java.Lang.Object, ICalroDexDelegate
		{
			public readonly List<string> Calls = new List<string> ();
			public void DidCacheAd () { Calls.Add ("DidCacheAd"); }
			public void DidShowAd () { Calls.Add ("DidShowAd"); }
			public void DidFailToShowAd (CalroDexError p0) { Calls.Add ("DidFailToShowAd " + p0); }
			public void DidClick () { Calls.Add ("DidClick"); }
			public void DidHideAd () { Calls.Add ("DidHideAd"); }
		}

		[Fact]
		public void ErrorCodesComeInJavaOrderAndEachConstantIsOneObject ()
		{
			CalroDexError [] values = CalroDexError.Values ();
			Assert.Equal (17, values.Length);
			Assert.Equal ("CONFIG_NOT_READY", values [0].ToString ());
			Assert.Equal ("UNKNOWN_EXCEPTION_RAISED", values [16].ToString ());
			Assert.Same (CalroDexError.NoNetworkAvailable, CalroDexError.ValueOf ("NO_NETWORK_AVAILABLE"));
			// Index 4 of the Java order is expected to be the very object held by the static
			// field, not an equal copy.
			Assert.Same (CalroDexError.PlatformMismatchPublisherKey, values [4]);

			CalroDexError expired = CalroDexError.ConfigExpired;
			// The static field is assignable, so the test swaps it and then puts the original
			// object back, leaving later tests with CONFIG_EXPIRED.
			CalroDexError.ConfigExpired = CalroDexError.PlacementBlocked;
			Assert.Same (CalroDexError.PlacementBlocked, CalroDexError.ConfigExpired);
			CalroDexError.ConfigExpired = expired;
			Assert.Equal ("CONFIG_EXPIRED", CalroDexError.ConfigExpired.ToString ());
		}

		[Fact]
		public void ValueOfTakesOnlyTheExactJavaName ()
		{
			// ValueOf matches only the Java constant name, so the C# name is refused, and the
			// exception message names the rejected text.
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => CalroDexError.ValueOf ("NoNetworkAvailable"));
			Assert.Contains ("NoNetworkAvailable", e.Message);
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => ABOrientation.ValueOf ("both"));
		}

		[Fact]
		public void OtherOrientationSwapsLandAndPort ()
		{
			Assert.Equal (new [] { "BOTH", "LAND", "PORT" }, ABOrientation.Values ().Select (o => o.ToString ()));
			Assert.Same (ABOrientation.Port, ABOrientation.OtherOrientation (ABOrientation.Land));
			Assert.Same (ABOrientation.Land, ABOrientation.OtherOrientation (ABOrientation.ValueOf ("PORT")));
			// Both has no opposite and maps to itself.
			Assert.Same (ABOrientation.Both, ABOrientation.OtherOrientation (ABOrientation.Both));
		}

		[Fact]
		public void ScreenHelperMeasuresTheContextsDisplay ()
		{
			Assert.Equal (4.59, ABScreenHelper.A (phone), 2);
			Assert.Equal (16.0 / 9, ABScreenHelper.B (phone), 3);
			Assert.Equal (2f, ABScreenHelper.C (phone));
			Assert.False (ABScreenHelper.D (phone));
			Assert.Equal (360f, ABScreenHelper.E (phone));
			// Order matters here: the parameterless A is expected to give Phone after the calls
			// with phone and Tablet, with code "tablet", after D(tablet).
			Assert.Same (ABScreenHelper.AssetType.Phone, ABScreenHelper.A ());
			Assert.True (ABScreenHelper.D (tablet));
			Assert.Equal ("tablet", ABScreenHelper.A ().Code);
			Assert.Same (ABScreenHelper.AssetType.Tablet, ABScreenHelper.AssetType.ValueOf ("TABLET"));
			Assert.Equal (2, ABScreenHelper.AssetType.Values ().Length);
		}

		[Fact]
		public void ScreenTypeFollowsTheDiagonal ()
		{
			// Diagonals traced from the metrics: small 240/120 by 320/120 gives about 3.33 in,
			// phone 4.59 in, seven 4 by 6.4 gives about 7.55 in, tablet 12.58 in, expected as
			// Small, Phone, SmallTablet and BigTablet in that order.
			ABScreenType type = ABScreenType.GetScreenType (phone);
			Assert.Same (ABScreenType.Phone, type);
			Assert.Equal (0.04, type.PaddingRatio);
			Assert.Equal (10, type.TopPaddingDelta);
			Assert.Equal (0.05, type.TopPaddingRatio);
			Assert.Same (ABScreenType.BigTablet, ABScreenType.GetScreenType (tablet));
			var small = new Context (new DisplayMetrics { WidthPixels = 240, HeightPixels = 320, Density = 1, Xdpi = 120, Ydpi = 120 });
			Assert.Same (ABScreenType.Small, ABScreenType.GetScreenType (small));
			var seven = new Context (new DisplayMetrics { WidthPixels = 800, HeightPixels = 1280, Density = 1, Xdpi = 200, Ydpi = 200 });
			Assert.Same (ABScreenType.SmallTablet, ABScreenType.GetScreenType (seven));
		}

		[Fact]
		public void ManagedDelegateHearsTheSdkThroughTheConnectors ()
		{
			var listener = new ManagedDelegate ();
			IntPtr sdk = JNIEnv.FindClass ("com/evnera/calrodex/sdk/CalroDex");
			// The static showAd is reached only through JNI with the phone context and the managed
			// listener, and the listener is expected to hear one failure, NO_MORE_AVAILABLE_ADS,
			// before the call returns.
			JNIEnv.CallStaticVoidMethod (sdk, JNIEnv.GetStaticMethodID (sdk, "showAd", "(Landroid/content/Context;Lcom/evnera/calrodex/sdk/CalroDexDelegate;)V"), new JValue (phone), new JValue (listener));
			Assert.Equal (new [] { "DidFailToShowAd NO_MORE_AVAILABLE_ADS" }, listener.Calls);

			IntPtr type = JNIEnv.FindClass ("com/evnera/calrodex/sdk/CalroDexDelegate");
			foreach (string name in new [] { "didCacheAd", "didShowAd", "didClick", "didHideAd" })
				JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (type, name, "()V"));
			// Skip(1) drops the failure call that showAd left first in the list.
			Assert.Equal (new [] { "DidCacheAd", "DidShowAd", "DidClick", "DidHideAd" }, listener.Calls.Skip (1));
		}

		[Fact]
		public void InvokerWrapsAJavaSideDelegate ()
		{
			// AllocObject makes the Java-side object without running a constructor, and GetObject
			// wraps its handle in an invoker that implements the managed interface.
			IntPtr handle = JNIEnv.AllocObject (JNIEnv.FindClass ("javaside/Delegate"));
			var wrapped = Java.Lang.Object.GetObject<ICalroDexDelegate> (handle, JniHandleOwnership.DoNotTransfer);
			wrapped.DidShowAd ();
			wrapped.DidFailToShowAd (CalroDexError.ConfigNotReady);
			Assert.Equal (new [] { "didShowAd", "didFailToShowAd CONFIG_NOT_READY" }, javaside.Delegate.Calls);
			// A second lookup of the same handle is expected to give the same wrapper object
			// rather than a new invoker.
			Assert.Same (wrapped, Java.Lang.Object.GetObject<ICalroDexDelegate> (handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void RuntimeStartRunsTheBindingsTypeRegistrations ()
		{
			Assert.True (TypeManager.Registrations >= 1);
		}
	}
}
