// Stand-in for Flurry.Analytics, the binding of Flurry's Android analytics SDK: sessions go nowhere, and show on the
// device's output when logging is on.
using Android.Content;
using Android.Util;

namespace Flurry.Analytics
{
	public static class FlurryAgent
	{
		static bool logEnabled;

		public static void SetLogEnabled (bool isEnabled) { logEnabled = isEnabled; }
		public static void Init (Context context, string apiKey) { log ("init " + context.GetType ().Name); }
		public static void OnStartSession (Context context, string apiKey) { log ("start session " + context.GetType ().Name); }
		public static void OnEndSession (Context context) { log ("end session " + context.GetType ().Name); }

		static void log (string message)
		{
			if (logEnabled)
				Log.Info ("FlurryAgent", message);
		}
	}
}
