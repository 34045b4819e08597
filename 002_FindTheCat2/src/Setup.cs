/*
 * Wires the Android app into MvvmCross by creating the core App and registering the platform
 * services. The answers, game helper and sound manager are registered before the framework's own
 * first-chance setup. The leaderboards are registered last, because they resolve IGameSettings,
 * which App registers; their URL comes from the app's string resources.
 */
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using FindTheCat.Core.Services;

namespace FindTheCat2
{
	public class Setup : MvxAndroidSetup
	{
		public Setup (Context applicationContext) : base (applicationContext)
		{
		}

		protected override IMvxApplication CreateApp ()
		{
			return new FindTheCat.Core.App ();
		}

		protected override void InitializeFirstChance ()
		{
			Mvx.RegisterSingleton<IAnswers> (new Answers ());
			Mvx.RegisterSingleton<IGameHelper> (new GameHelper ());
			Mvx.RegisterSingleton<ISoundManager> (new SoundManager (ApplicationContext));
			base.InitializeFirstChance ();
		}

		protected override void InitializeLastChance ()
		{
			string url = ApplicationContext.Resources.GetString (Resource.String.leaderboard_url);
			// Resolving here builds the lazily registered GameSettings, so the settings file is
			// read at this point.
			Mvx.RegisterSingleton<ILeaderboards> (new Leaderboards (Mvx.Resolve<IGameSettings> (), url));
			base.InitializeLastChance ();
		}
	}
}
