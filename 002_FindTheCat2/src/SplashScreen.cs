/*
 * The launcher activity: it shows the splash layout full screen in portrait while MvvmCross starts
 * up, and it stays out of the back stack.
 */
using Android.App;
using Android.Content.PM;
using Cirrious.MvvmCross.Droid.Views;

namespace FindTheCat2
{
	[Activity (
		Label = "FindTheCat2",
		MainLauncher = true,
		NoHistory = true,
		Theme = "@android:style/Theme.NoTitleBar.Fullscreen",
		ScreenOrientation = ScreenOrientation.Portrait)]
	public class SplashScreen : MvxSplashScreenActivity
	{
		public SplashScreen () : base (Resource.Layout.SplashScreen)
		{
		}
	}
}
