/*
 * An empty view model that lets the shop screen be shown.
 */
using Cirrious.MvvmCross.ViewModels;

namespace FindTheCat.Core
{
	public class ShopViewModel : MvxViewModel
	{
	}
}
