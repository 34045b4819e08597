/*
 * Exposes one command that starts a leaderboard update. The task is not awaited, so progress and
 * errors reach the view only through the leaderboards' properties.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using FindTheCat.Core.Services;

namespace FindTheCat.Core.ViewModels
{
	public class OptionsViewModel : MvxViewModel
	{
		readonly ILeaderboards leaderboards;

		public OptionsViewModel (ILeaderboards leaderboards)
		{
			this.leaderboards = leaderboards;
		}

		public ICommand UpdateLeaderboardCommand {
			get { return new MvxCommand (() => leaderboards.UpdateLeaderboard ()); }
		}
	}
}
