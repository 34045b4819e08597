/*
 * Registers the settings and purchase services as lazily built MvvmCross singletons and makes
 * StartViewModel the first screen.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using FindTheCat.Core.Services;
using FindTheCat.Core.ViewModels;

namespace FindTheCat.Core
{
	public class App : MvxApplication
	{
		public override void Initialize ()
		{
			Mvx.LazyConstructAndRegisterSingleton<IGameSettings, GameSettings> ();
			Mvx.LazyConstructAndRegisterSingleton<IInAppPurchase, InAppPurchase> ();

			RegisterAppStart<StartViewModel> ();
		}
	}
}
