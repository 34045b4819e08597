/*
 * Hosts the five difficulty levels as tabs in one fullscreen portrait activity, plus one child
 * activity per level. OnCreate inflates the tab layout and then builds the tabs, each backed by an
 * intent for one of the child view models that TabViewModel exposes. When the user switches tabs,
 * the handler resets the other four levels and starts the selected one, passing the level index
 * GameHelper uses. OnStart and OnStop open and close an analytics session.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Views;
using FindTheCat.Core;
using Android.Graphics.Drawables;
using Android.Graphics;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using Chance.MvvmCross.Plugins.UserInteraction;
using Android.Content.Res;
using FindTheCat.Core.Services;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.ExtensionMethods;

namespace FindTheCat2
{
	/// <summary>
	/// Declaring these config changes keeps Android from recreating the activity on keyboard or
	/// orientation changes, so the tab state and the running level survive them.
	/// </summary>
	[Activity(
		Theme = "@android:style/Theme.NoTitleBar.Fullscreen",
		ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden,
		ScreenOrientation = ScreenOrientation.Portrait)]
	public class TabView : MvxTabActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			var resources = Resources;
			var icon = resources.GetDrawable (Resource.Drawable.tabview_ic_cat_tab);

			// The layout must be set before createTabs, because TabHost comes from the inflated
			// layout.
			SetContentView (Resource.Layout.tabview);

			createTabs();
		}


		protected override void OnStart() {
			base.OnStart();
			// Paired with OnEndSession in OnStop, so each visible period of the activity is one
			// session.
			Flurry.Analytics.FlurryAgent.OnStartSession( this, "YOUR_FLURRY_API_KEY" );
		}

		protected override void OnStop() {
			base.OnStop();
			Flurry.Analytics.FlurryAgent.OnEndSession( this );
		}

		private void createTabs()
		{
			// The tag passed to NewTabSpec is the TabId that the TabChanged switch below matches
			// on, so the two must stay identical.
			var tabView  = TabHost.NewTabSpec ("veryeasy");
		
			tabView.SetIndicator(Resources.GetString(Resource.String.tab_no1_title));
		
			// CreateIntentFor builds an intent for the view that belongs to the given child view
			// model.
			tabView.SetContent(this.CreateIntentFor(TabViewModel.VeryEasy));

			TabHost.AddTab(tabView);

			tabView = TabHost.NewTabSpec ("easy");
			tabView.SetIndicator(Resources.GetString(Resource.String.tab_no2_title));
			tabView.SetContent(this.CreateIntentFor(TabViewModel.Easy));

			TabHost.AddTab(tabView);

			tabView = TabHost.NewTabSpec ("medium");
			tabView.SetIndicator(Resources.GetString(Resource.String.tab_no3_title));
			tabView.SetContent(this.CreateIntentFor(TabViewModel.Medium));

			TabHost.AddTab(tabView);
		
			tabView = TabHost.NewTabSpec ("hard");
				tabView.SetIndicator(Resources.GetString(Resource.String.tab_no4_title));
			tabView.SetContent(this.CreateIntentFor(TabViewModel.Hard));

			TabHost.AddTab(tabView);

			tabView = TabHost.NewTabSpec ("insane");
			tabView.SetIndicator(Resources.GetString(Resource.String.tab_no5_title));
			tabView.SetContent(this.CreateIntentFor(TabViewModel.Insane));
			
			TabHost.AddTab(tabView);

			// The handler is attached after all tabs are added, so tab selection during AddTab
			// never reaches it, and the first tab is not started here.
			TabHost.TabChanged += (sender, e) => 
			{
				// Resetting the four other levels before calling Start means only one level runs
				// at a time; the number passed to Start is the GameHelper level index.
				switch (e.TabId) 
				{
					case "veryeasy":
						TabViewModel.Easy.Reset();
						TabViewModel.Medium.Reset();
						TabViewModel.Hard.Reset();
						TabViewModel.Insane.Reset();
						TabViewModel.VeryEasy.Start(0);
						break;

					case "easy":
						TabViewModel.VeryEasy.Reset();
						TabViewModel.Medium.Reset();
						TabViewModel.Hard.Reset();
						TabViewModel.Insane.Reset();
						TabViewModel.Easy.Start(1);
						break;

					case "medium":
						TabViewModel.VeryEasy.Reset();
						TabViewModel.Easy.Reset();
						TabViewModel.Hard.Reset();
						TabViewModel.Insane.Reset();
						TabViewModel.Medium.Start(2);
						break;

					case "hard":
						TabViewModel.VeryEasy.Reset();
						TabViewModel.Easy.Reset();
						TabViewModel.Medium.Reset();
						TabViewModel.Insane.Reset();
						TabViewModel.Hard.Start(3);
						break;

					case "insane":
						TabViewModel.VeryEasy.Reset();
						TabViewModel.Easy.Reset();
						TabViewModel.Medium.Reset();
						TabViewModel.Hard.Reset();
						TabViewModel.Insane.Start(4);
						break;
				}
			};
		}

		/// <summary>
		/// The as cast yields null if the bound view model is not a TabViewModel, and createTabs
		/// would then fail on first use.
		/// </summary>
		protected TabViewModel TabViewModel
		{
			get{ return base.ViewModel as TabViewModel; }
		}
	}

	/// <summary>
	/// Each child activity only inflates its own level layout; its view model comes through the
	/// intent built in createTabs.
	/// </summary>
	[Activity(Label = "VeryEasy") ]
	public class VeryEasyView : MvxActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.veryeasy);
		}
	}

	[Activity(Label = "Easy") ]
	public class EasyView : MvxActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.easy);
		}
	}

	[Activity(Label = "Medium") ]
	public class MediumView : MvxActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.medium);
		}
	}

	[Activity(Label = "Hard") ]
	public class HardView : MvxActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.hard);
		}
	}

	[Activity(Label = "Insane") ]
	public class InsaneView : MvxActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.insane);
		}
	}
}
