/*
 * Runs the options screen: it resolves the game settings and leaderboard services, stores the
 * spinner's selected position as the country setting, applies the custom font to the root layout
 * and starts analytics. While the activity is started, it listens for leaderboard property changes
 * and shows a success alert when an update ends without error, or an error alert that clears the
 * error flag once the user closes it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Media;
using Android.Graphics;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Views;
using Chance.MvvmCross.Plugins.UserInteraction;

using FindTheCat.Core.ViewModels;
using FindTheCat.Core.Services;

using Flurry.Analytics;

namespace FindTheCat2
{
	[Activity (
		Theme = "@android:style/Theme.NoTitleBar.Fullscreen",
		ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
		ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class OptionsView : MvxActivity
	{
		private Android.Views.ViewGroup layout;

		private IGameSettings settings;
		private ILeaderboards leaderboards;

		/// <summary>
		/// The services are resolved before the spinner handler is attached, because that handler
		/// writes through settings as soon as a selection is made.
		/// </summary>
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here	
			settings = Mvx.Resolve<IGameSettings> ();
			leaderboards = Mvx.Resolve<ILeaderboards> ();

			var drawable = Resources.GetDrawable (Resource.Drawable.squary);

			SetContentView (Resource.Layout.OptionsLayout);

			Spinner spinner = FindViewById<Spinner> (Resource.Id.countriescombobox);
			// The zero-based position is stored as is: picking the third entry writes 2. This ties
			// the setting to the order of the spinner's items.
			spinner.ItemSelected += (sender, e) => {
				settings.CountrySetting = e.Position;
			};  

			// The wrapview group must be found before customizeInterface runs, because that method
			// applies the font to this group.
			layout = FindViewById<ViewGroup>(Resource.Id.wrapview);
			customizeInterface ();

			FlurryAgent.SetLogEnabled(true);
			FlurryAgent.Init (this, "YOUR_FLURRY_API_KEY");
		}

		/// <summary>
		/// Branches on the property name string, so a renamed property in the leaderboards service
		/// would stop both alerts. The success alert does not wait for the user. The error path
		/// awaits the dialog and only then resets IsErrorUpdating.
		/// </summary>
		async void leaderboards_PropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsServerUpdating") {
				// Both flags are checked, so an update that ends in error shows only the error
				// dialog from the other branch, not a success message as well.
				if (!leaderboards.IsServerUpdating && !leaderboards.IsErrorUpdating) {
					string title = "dialogtitle_leaderboard_updatesuccess";
					string message = "dialogmessage_leaderboard_updatesuccess";
					Mvx.Resolve<IUserInteraction> ().Alert (message, (Action)(null), title, "OK");
				}
			} 
			else if (e.PropertyName == "IsErrorUpdating") {
				if (leaderboards.IsErrorUpdating) {
					string title = "dialogtitle_leaderboard_updateerror";
					string message = "dialogmessage_leaderboard_updateerror";
					await Mvx.Resolve<IUserInteraction> ().AlertAsync (message, title, "OK");
					leaderboards.IsErrorUpdating = false;
				}
			}
		}

		protected override void OnResume ()
		{	 
			base.OnResume ();

		}	 

		protected override void OnStart ()
		{	
			base.OnStart ();
			// Subscribing here and removing in OnStop means alerts only appear while the activity
			// is visible, and the service does not keep calling into a stopped activity.
			leaderboards.PropertyChanged += leaderboards_PropertyChanged;
			FlurryAgent.OnStartSession(this, "YOUR_FLURRY_API_KEY");
		}

		protected override void OnStop ()
		{
			base.OnStop ();;
			leaderboards.PropertyChanged -= leaderboards_PropertyChanged;
			FlurryAgent.OnEndSession (this);
		}

		protected override void OnPause ()
		{
			base.OnPause ();

		}

		private void customizeInterface() 
		{
			CustomFont font = new CustomFont(this);
			font.SetFont (this.layout);
		}

		/// <summary>
		/// The typed cast throws InvalidCastException if the bound view model is not an
		/// OptionsViewModel.
		/// </summary>
		public new OptionsViewModel ViewModel
		{
			get { return (OptionsViewModel)base.ViewModel; }
		}
	}
}
