/*
 * Runs the start screen. On creation it sets the layout, font and button animation, resolves the
 * sound and settings services, preloads the sound effects, starts analytics, configures the shared
 * rate-the-app prompt and stores a device ID the first time. Every resume counts one use and shows
 * the rate prompt when the stored count equals the threshold. Each time the window gains focus the
 * buttons animate, with a flag marking the first time. On destroy it disposes the music and
 * detaches the app store handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Media;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Views;

using FindTheCat.Core.ViewModels;
using FindTheCat.Core.Services;

using Flurry.Analytics;

using AuditApp.Android;

namespace FindTheCat2.Views
{
	[Activity (
		Theme="@android:style/Theme.NoTitleBar.Fullscreen", 
		ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
		ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class StartView : MvxActivity
	{
		/// <summary>
		/// The threshold is used both as UsesUntilPrompt and as the exact count checked in
		/// rateReminderCheck.
		/// </summary>
		private const int showReminderOn = 6;

		private Android.Views.ViewGroup layout;

		private ViewAnimation buttonsAnimation;

		private ISoundManager soundManager;
		private IGameSettings settings;

		/// <summary>
		/// Stays true until the first time the window gains focus.
		/// </summary>
		private bool firstLaunch = true;

		/// <summary>
		/// The delegate is kept in a field so OnDestroy can remove the same instance; a new lambda
		/// there would not match it.
		/// </summary>
		private EventHandler appStoreNotFound;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView(Resource.Layout.StartLayout);

			// This must run before any focus change, because OnWindowFocusChanged uses the
			// buttonsAnimation created here.
			customizeInterface ();

			soundManager = Mvx.Resolve<ISoundManager> ();
			settings = Mvx.Resolve<IGameSettings> ();

			loadAllSounds ();

			FlurryAgent.SetLogEnabled(true);
			FlurryAgent.Init (this, "YOUR_FLURRY_API_KEY");

			rateReminder();

			// The ID is generated only while the stored value is null or empty, so later launches
			// reuse the saved one.
			if (string.IsNullOrEmpty (settings.DeviceIDSetting)) {
				settings.DeviceIDSetting = settings.GetDeviceID ();
			}
		}

		/// <summary>
		/// Sets up the shared prompt: wait 10 seconds and 6 uses, wait 1 day after "remind later",
		/// and use localized title and button texts, then runs it for this activity.
		/// </summary>
		private void rateReminder() {
			AndroidPlaystoreAudit.Instance.TimeUntilPrompt = new TimeSpan(0, 0, 0, 10); // 10 seconds
			AndroidPlaystoreAudit.Instance.UsesUntilPrompt = StartView.showReminderOn;
			AndroidPlaystoreAudit.Instance.RemindLaterTimeToWait = new TimeSpan (1, 0, 0, 0); // 1 day
			AndroidPlaystoreAudit.Instance.PromptTitle = Resources.GetString(Resource.String.rate_dialogtitle);
			AndroidPlaystoreAudit.Instance.ReviewAppStoreButtonText = Resources.GetString(Resource.String.rate_dialogbutton1);
			AndroidPlaystoreAudit.Instance.DontRemindButtonText = Resources.GetString(Resource.String.rate_dialogbutton2);
			AndroidPlaystoreAudit.Instance.RemindLaterButtonText = Resources.GetString(Resource.String.rate_dialogbutton3);
			appStoreNotFound = (sender, e) => {
				Toast.MakeText(this, "Cannot find appstore", ToastLength.Long).Show();
			};
			AndroidPlaystoreAudit.Instance.AppStoreNotFound += appStoreNotFound;

			AndroidPlaystoreAudit.Instance.Run (this); // Pass the current activity through
		}

		/// <summary>
		/// The count is compared before it is incremented, so the prompt shows only on the resume
		/// where the count equals 6 exactly. If the count starts at 0, that is the seventh resume,
		/// and once the count passes 6 it never matches again.
		/// </summary>
		private void rateReminderCheck() {
			if (settings.UsageCountSetting == StartView.showReminderOn) {
				AndroidPlaystoreAudit.Instance.ShowPrompt(this);
			}

			settings.UsageCountSetting++;
		}

		private void loadAllSounds() {
			// The keys are the names later passed to PlaySound, such as "click" in the shop
			// screen.
			Dictionary<string, int> sounds = new Dictionary<string, int> ();
			sounds.Add ("click", Resource.Raw.click);
			sounds.Add ("meow0", Resource.Raw.meow0);
			sounds.Add ("meow1", Resource.Raw.meow1);
			sounds.Add ("meow2", Resource.Raw.meow2);
			sounds.Add ("meow3", Resource.Raw.meow3);
			sounds.Add ("meow4", Resource.Raw.meow4);
			sounds.Add ("meow5", Resource.Raw.meow5);
			sounds.Add ("meow6", Resource.Raw.meow6);
			sounds.Add ("meow7", Resource.Raw.meow7);

			soundManager.LoadAllSounds (sounds);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			FlurryAgent.OnStartSession(this, "YOUR_FLURRY_API_KEY");
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			FlurryAgent.OnEndSession (this);
		}

		/// <summary>
		/// OnResume runs whenever the activity returns to the foreground, so uses are counted per
		/// resume, not per launch.
		/// </summary>
		protected override void OnResume ()
		{
			base.OnResume ();

			rateReminderCheck ();
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			soundManager.DisposeAllMusic ();
			AndroidPlaystoreAudit.Instance.AppStoreNotFound -= appStoreNotFound;
		}

		/// <summary>
		/// Focus also returns after a dialog or another screen closes, so the buttons animate again
		/// each time. Only the first animation gets true.
		/// </summary>
		public override void OnWindowFocusChanged(bool hasFocus) 
		{
			base.OnWindowFocusChanged(hasFocus);
			if (hasFocus) {
				this.buttonsAnimation.AnimateButtons (null, this.firstLaunch);
				if (this.firstLaunch) {
					this.firstLaunch = false;
				}
			}		
		}

		private void customizeInterface() 
		{
			this.layout = FindViewById<ViewGroup>(Resource.Id.wrapview);
			this.buttonsAnimation = new ViewAnimation(this, this.layout);

			CustomFont font = new CustomFont(this);
			font.SetFont (this.layout);
		}
	}
}
