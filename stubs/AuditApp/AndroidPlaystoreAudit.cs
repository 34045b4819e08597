// Stand-in for AuditApp.Android, a rate-this-app reminder: it counts the app's uses in the app's files and prompts to
// review the app once there are enough uses and enough time has passed, unless declined or asked to remind later.
using System;
using System.IO;
using Android.App;
using Android.Content;

namespace AuditApp.Android
{
	public class AndroidPlaystoreAudit
	{
		public static AndroidPlaystoreAudit Instance { get; } = new AndroidPlaystoreAudit ();

		public TimeSpan TimeUntilPrompt { get; set; }
		public int UsesUntilPrompt { get; set; }
		public TimeSpan RemindLaterTimeToWait { get; set; }
		public string PromptTitle { get; set; }
		public string ReviewAppStoreButtonText { get; set; }
		public string DontRemindButtonText { get; set; }
		public string RemindLaterButtonText { get; set; }
		public event EventHandler AppStoreNotFound;

		// The state: uses, the first use's time, declined, the time of the latest "remind later".
		static string file (Context context) { return Path.Combine (context.ApplicationInfo.DataDir, "files", "audit"); }

		static string [] load (Context context)
		{
			return File.Exists (file (context)) ? File.ReadAllLines (file (context)) : new [] { "0", DateTime.UtcNow.Ticks.ToString (), "False", "0" };
		}

		static void save (Context context, string [] state)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file (context)));
			File.WriteAllLines (file (context), state);
		}

		public void Run (Activity activity)
		{
			string [] state = load (activity);
			state [0] = (int.Parse (state [0]) + 1).ToString ();
			save (activity, state);
			DateTime now = DateTime.UtcNow;
			if (!bool.Parse (state [2]) && int.Parse (state [0]) >= UsesUntilPrompt && now - new DateTime (long.Parse (state [1])) >= TimeUntilPrompt
				&& now - new DateTime (long.Parse (state [3])) >= RemindLaterTimeToWait)
				ShowPrompt (activity);
		}

		public void ShowPrompt (Activity activity)
		{
			new AlertDialog.Builder (activity).SetTitle (PromptTitle)
				.SetPositiveButton (ReviewAppStoreButtonText, (sender, e) => review (activity))
				.SetNegativeButton (DontRemindButtonText, (sender, e) => remember (activity, 2, "True"))
				.SetNeutralButton (RemindLaterButtonText, (sender, e) => remember (activity, 3, DateTime.UtcNow.Ticks.ToString ()))
				.Show ();
		}

		void remember (Activity activity, int index, string value)
		{
			string [] state = load (activity);
			state [index] = value;
			save (activity, state);
		}

		void review (Activity activity)
		{
			try {
				activity.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse ("market://details?id=" + activity.PackageName)));
			} catch (ActivityNotFoundException) {
				AppStoreNotFound?.Invoke (this, EventArgs.Empty);
			}
		}
	}
}
