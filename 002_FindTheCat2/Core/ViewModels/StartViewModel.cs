/*
 * The start menu: each command navigates through MvvmCross to one screen, either the level tabs,
 * the options or the shop.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;

namespace FindTheCat.Core.ViewModels
{
	public class StartViewModel : MvxViewModel
	{
		public ICommand PlayCommand {
			get { return new MvxCommand (() => ShowViewModel<TabViewModel> ()); }
		}

		public ICommand OptionsCommand {
			get { return new MvxCommand (() => ShowViewModel<OptionsViewModel> ()); }
		}

		public ICommand ShopCommand {
			get { return new MvxCommand (() => ShowViewModel<ShopViewModel> ()); }
		}
	}
}
