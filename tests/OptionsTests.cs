/*
 * Opens the options screen and checks a leaderboard update, once against a local server and once
 * with none, by reading the dialog that follows, the body the server received and the leaderboard
 * service's flags.
 */
using System.IO;
using Android.App;
using Cirrious.CrossCore;
using FindTheCat.Core.Services;
using Xunit;

namespace Tests
{
	public class OptionsTests : DeviceTest
	{
		public OptionsTests ()
		{
			Device.Tap ("buttonOptions");
		}

		[Fact]
		public void AnUpdateWithTheServerUpPostsTheEntryAndShowsSuccess ()
		{
			var server = new StringWriter ();
			var listener = LeaderboardServer.Server.Start (LeaderboardServer.Server.Prefix, server);
			try {
				Device.Select ("countriescombobox", 5);
				Device.Tap ("buttonUpdate");
				WaitForDialog ();
			} finally {
				// Stopped in finally so the listener is released even when the tap or the wait
				// throws.
				listener.Stop ();
			}
			Assert.StartsWith ("dialogtitle_leaderboard_updatesuccess:", Device.Dialog.ToString ());
			Assert.Contains ("\"DeviceID\":\"" + Settings.DeviceIDSetting + "\",\"Country\":5", server.ToString ());
		}

		[Fact]
		public void AnUpdateWithNoServerShowsTheErrorOnceAndClearsItsFlag ()
		{
			var leaderboards = Mvx.Resolve<ILeaderboards> ();
			Device.Tap ("buttonUpdate");
			WaitForDialog ();
			// Exactly one dialog must have been raised for the failed update.
			Assert.StartsWith ("dialogtitle_leaderboard_updateerror:", Assert.Single (Instrumentation.Dialogs).ToString ());
			Assert.False (leaderboards.IsServerUpdating);
			Assert.True (leaderboards.IsErrorUpdating);

			Device.Press ("OK");
			Assert.Null (Device.Dialog);
			Assert.False (leaderboards.IsErrorUpdating);
		}
	}
}
