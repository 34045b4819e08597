// Stand-in for the ad SDK's Java side, as C# classes named as in Java, which the binding reaches through the JNI
// stand-in. It serves no ads. Every screen figure is computed from the display of the context given.
using System;
using Android.Content;

namespace com.evnera.calrodex.sdk
{
	public sealed class CalroDexError : java.lang.Enum
	{
		public static CalroDexError CONFIG_NOT_READY = new CalroDexError ("CONFIG_NOT_READY");
		public static CalroDexError CONFIG_EXPIRED = new CalroDexError ("CONFIG_EXPIRED");
		public static CalroDexError MISSING_PUBLISHER_KEY = new CalroDexError ("MISSING_PUBLISHER_KEY");
		public static CalroDexError INVALID_PUBLISHER_KEY = new CalroDexError ("INVALID_PUBLISHER_KEY");
		public static CalroDexError PLATFORM_MISMATCH_PUBLISHER_KEY = new CalroDexError ("PLATFORM_MISMATCH_PUBLISHER_KEY");
		public static CalroDexError PLACEMENT_BLOCKED = new CalroDexError ("PLACEMENT_BLOCKED");
		public static CalroDexError NO_NETWORK_AVAILABLE = new CalroDexError ("NO_NETWORK_AVAILABLE");
		public static CalroDexError FORBIDDEN_RECEIVED_FROM_NETWORK = new CalroDexError ("FORBIDDEN_RECEIVED_FROM_NETWORK");
		public static CalroDexError NO_MORE_AVAILABLE_CACHED_ADS = new CalroDexError ("NO_MORE_AVAILABLE_CACHED_ADS");
		public static CalroDexError NO_MORE_AVAILABLE_ADS = new CalroDexError ("NO_MORE_AVAILABLE_ADS");
		public static CalroDexError SHOW_AD_CALLS_TOO_CLOSE = new CalroDexError ("SHOW_AD_CALLS_TOO_CLOSE");
		public static CalroDexError AD_IS_ALREADY_ON_SCREEN = new CalroDexError ("AD_IS_ALREADY_ON_SCREEN");
		public static CalroDexError UNSUPPORTED_ANDROID_SDK = new CalroDexError ("UNSUPPORTED_ANDROID_SDK");
		public static CalroDexError ACTIVITY_PARAMETER_IS_NULL = new CalroDexError ("ACTIVITY_PARAMETER_IS_NULL");
		public static CalroDexError MISSING_CALRODEX_ACTIVITY_IN_MANIFEST = new CalroDexError ("MISSING_CALRODEX_ACTIVITY_IN_MANIFEST");
		public static CalroDexError MISSING_INTERNET_PERMISSION_IN_MANIFEST = new CalroDexError ("MISSING_INTERNET_PERMISSION_IN_MANIFEST");
		public static CalroDexError UNKNOWN_EXCEPTION_RAISED = new CalroDexError ("UNKNOWN_EXCEPTION_RAISED");

		static readonly CalroDexError [] VALUES = {
			CONFIG_NOT_READY, CONFIG_EXPIRED, MISSING_PUBLISHER_KEY, INVALID_PUBLISHER_KEY, PLATFORM_MISMATCH_PUBLISHER_KEY,
			PLACEMENT_BLOCKED, NO_NETWORK_AVAILABLE, FORBIDDEN_RECEIVED_FROM_NETWORK, NO_MORE_AVAILABLE_CACHED_ADS,
			NO_MORE_AVAILABLE_ADS, SHOW_AD_CALLS_TOO_CLOSE, AD_IS_ALREADY_ON_SCREEN, UNSUPPORTED_ANDROID_SDK,
			ACTIVITY_PARAMETER_IS_NULL, MISSING_CALRODEX_ACTIVITY_IN_MANIFEST, MISSING_INTERNET_PERMISSION_IN_MANIFEST,
			UNKNOWN_EXCEPTION_RAISED
		};

		CalroDexError (string name) : base (name)
		{
		}

		public static CalroDexError [] values () { return (CalroDexError []) VALUES.Clone (); }
		public static CalroDexError valueOf (string name) { return valueOf (VALUES, name); }
	}

	public interface CalroDexDelegate
	{
		void didCacheAd ();
		void didShowAd ();
		void didFailToShowAd (CalroDexError error);
		void didClick ();
		void didHideAd ();
	}

	public static class CalroDex
	{
		// With no ad to show, the delegate hears at once that none is available.
		public static void showAd (Context context, CalroDexDelegate listener)
		{
			listener.didFailToShowAd (CalroDexError.NO_MORE_AVAILABLE_ADS);
		}
	}
}

namespace com.evnera.calrodex.sdk.model
{
	public sealed class ABOrientation : java.lang.Enum
	{
		public static ABOrientation BOTH = new ABOrientation ("BOTH");
		public static ABOrientation LAND = new ABOrientation ("LAND");
		public static ABOrientation PORT = new ABOrientation ("PORT");
		static readonly ABOrientation [] VALUES = { BOTH, LAND, PORT };

		ABOrientation (string name) : base (name)
		{
		}

		public static ABOrientation [] values () { return (ABOrientation []) VALUES.Clone (); }
		public static ABOrientation valueOf (string name) { return valueOf (VALUES, name); }

		public static ABOrientation otherOrientation (ABOrientation orientation)
		{
			return orientation == LAND ? PORT : orientation == PORT ? LAND : orientation;
		}
	}
}

namespace com.evnera.calrodex.sdk.util.device
{
	public class ABScreenHelper
	{
		// The context of the latest call, which a() reads as the SDK's cached device.
		static Context last;

		public sealed class AssetType : java.lang.Enum
		{
			public static AssetType PHONE = new AssetType ("PHONE", "phone");
			public static AssetType TABLET = new AssetType ("TABLET", "tablet");
			static readonly AssetType [] VALUES = { PHONE, TABLET };
			readonly string code;

			AssetType (string name, string code) : base (name)
			{
				this.code = code;
			}

			public string getCode () { return code; }
			public static AssetType [] values () { return (AssetType []) VALUES.Clone (); }
			public static AssetType valueOf (string name) { return valueOf (VALUES, name); }
		}

		public static AssetType a ()
		{
			return last != null && d (last) ? AssetType.TABLET : AssetType.PHONE;
		}

		// The screen's diagonal in inches.
		public static double a (Context context)
		{
			var m = (last = context).Resources.DisplayMetrics;
			return Math.Sqrt (Math.Pow (m.WidthPixels / m.Xdpi, 2) + Math.Pow (m.HeightPixels / m.Ydpi, 2));
		}

		// The long side over the short side.
		public static double b (Context context)
		{
			var m = (last = context).Resources.DisplayMetrics;
			return (double) Math.Max (m.WidthPixels, m.HeightPixels) / Math.Min (m.WidthPixels, m.HeightPixels);
		}

		// Pixels for each density-independent pixel.
		public static float c (Context context)
		{
			return (last = context).Resources.DisplayMetrics.Density;
		}

		// A tablet has a smallest width of 600 density-independent pixels or more.
		public static bool d (Context context)
		{
			var m = (last = context).Resources.DisplayMetrics;
			return Math.Min (m.WidthPixels, m.HeightPixels) / m.Density >= 600;
		}

		// The width in density-independent pixels.
		public static float e (Context context)
		{
			var m = (last = context).Resources.DisplayMetrics;
			return m.WidthPixels / m.Density;
		}
	}

	public sealed class ABScreenType : java.lang.Enum
	{
		public static ABScreenType SMALL = new ABScreenType ("SMALL", 0.02, 0, 0.03);
		public static ABScreenType PHONE = new ABScreenType ("PHONE", 0.04, 10, 0.05);
		public static ABScreenType SMALL_TABLET = new ABScreenType ("SMALL_TABLET", 0.08, 20, 0.07);
		public static ABScreenType BIG_TABLET = new ABScreenType ("BIG_TABLET", 0.12, 30, 0.1);
		static readonly ABScreenType [] VALUES = { SMALL, PHONE, SMALL_TABLET, BIG_TABLET };
		readonly double paddingRatio, topPaddingRatio;
		readonly int topPaddingDelta;

		ABScreenType (string name, double paddingRatio, int topPaddingDelta, double topPaddingRatio) : base (name)
		{
			this.paddingRatio = paddingRatio;
			this.topPaddingDelta = topPaddingDelta;
			this.topPaddingRatio = topPaddingRatio;
		}

		public double getPaddingRatio () { return paddingRatio; }
		public int getTopPaddingDelta () { return topPaddingDelta; }
		public double getTopPaddingRatio () { return topPaddingRatio; }
		public static ABScreenType [] values () { return (ABScreenType []) VALUES.Clone (); }
		public static ABScreenType valueOf (string name) { return valueOf (VALUES, name); }

		// Picked by the screen's diagonal: under 4 inches small, under 7 a phone, under 9 a small tablet.
		public static ABScreenType getScreenType (Context context)
		{
			double inches = ABScreenHelper.a (context);
			return inches < 4 ? SMALL : inches < 7 ? PHONE : inches < 9 ? SMALL_TABLET : BIG_TABLET;
		}
	}
}
