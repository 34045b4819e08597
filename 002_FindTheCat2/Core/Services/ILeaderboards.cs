/*
 * Posts a leaderboard entry and reports busy and failure as observable properties.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace FindTheCat.Core.Services
{
	public interface ILeaderboards : INotifyPropertyChanged
	{
		bool IsServerUpdating { get; }
		bool IsErrorUpdating { get; set; }

		Task UpdateLeaderboard ();
	}
}
