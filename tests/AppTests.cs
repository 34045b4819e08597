/*
 * Launch, navigation and persistence tests of the app, driven through the Device, Output, Settings
 * and DataDir members of the DeviceTest base: they tap and select views by id, go back and press
 * dialog buttons, then check the top activity, the Settings values and the text logged to Output.
 */
using System;
using Android.Widget;
using Cirrious.CrossCore;
using FindTheCat.Core.Services;
using FindTheCat2;
using FindTheCat2.Views;
using Xunit;

namespace Tests
{
	public class AppTests : DeviceTest
	{
		[Fact]
		public void LaunchShowsTheStartScreenWithItsFontAnimationAndSounds ()
		{
			Assert.IsType<StartView> (Device.Activity);
			foreach (string id in new [] { "buttonPlay", "buttonOptions", "buttonShop" }) {
				var button = Device.View<Button> (id);
				Assert.Equal ("fonts/font.ttf", button.Typeface.ToString ());
				Assert.Equal (0, button.TranslationX);
				// TranslationX is already 0 while a duration was set, because the stub animator
				// jumps to its target at once, so together they show the slide-in was started and
				// finished.
				Assert.True (button.Animate ().Duration > 0);
			}
			Mvx.Resolve<ISoundManager> ().PlaySound ("meow7");
			Assert.Contains ("SoundPool: play meow7", Output.ToString ());
			Assert.Equal (1, Settings.UsageCountSetting);
			Assert.True (Guid.TryParse (Settings.DeviceIDSetting, out _));
		}

		[Fact]
		public void SettingsSurviveASecondRun ()
		{
			string id = Settings.DeviceIDSetting;
			Device.Tap ("buttonOptions");
			Device.Select ("countriescombobox", 3);
			Assert.Equal (3, Settings.CountrySetting);

			// A new device on the same DataDir and Output acts as a second run, so the values
			// below must come back from what the first run stored, the usage count going from 1 to
			// 2.
			Device = new Device.Device (DataDir, Output);
			Device.Start ();
			Assert.Equal (3, Settings.CountrySetting);
			Assert.Equal (id, Settings.DeviceIDSetting);
			Assert.Equal (2, Settings.UsageCountSetting);
			Assert.True (Settings.IsAdsVisibleSetting);
			Assert.Equal (0, Settings.AnswersSetting);
		}

		[Fact]
		public void TheSeventhResumeShowsTheRatePrompt ()
		{
			// Launch is the first resume and each of the six returns from options adds one, so the
			// dialog is expected on the seventh, with the count at 7.
			for (int i = 1; i <= 6; i++) {
				Assert.Null (Device.Dialog);
				Device.Tap ("buttonOptions");
				Device.Back ();
			}
			Assert.StartsWith ("Do you like FindTheCat2?", Device.Dialog.ToString ());
			Device.Press ("Rate it now");
			Assert.Contains ("Toast: Cannot find appstore", Output.ToString ());
			Assert.Equal (7, Settings.UsageCountSetting);
		}

		[Fact]
		public void EachButtonOpensItsScreenWithAnAnalyticsSession ()
		{
			foreach (var screen in new [] { Tuple.Create ("buttonPlay", typeof (TabView)), Tuple.Create ("buttonOptions", typeof (OptionsView)), Tuple.Create ("buttonShop", typeof (ShopView)) }) {
				Device.Tap (screen.Item1);
				Assert.IsType (screen.Item2, Device.Activity);
				Assert.Contains ("FlurryAgent: start session " + screen.Item2.Name, Output.ToString ());
				Device.Back ();
				Assert.IsType<StartView> (Device.Activity);
				Assert.Contains ("FlurryAgent: end session " + screen.Item2.Name, Output.ToString ());
			}
		}
	}
}
