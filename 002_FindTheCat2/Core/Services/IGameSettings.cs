/*
 * Persisted game settings, plus a helper that makes a fresh device ID.
 */
namespace FindTheCat.Core.Services
{
	public interface IGameSettings
	{
		bool IsAdsVisibleSetting { get; set; }
		int AnswersSetting { get; set; }
		int UsageCountSetting { get; set; }
		int CountrySetting { get; set; }
		string DeviceIDSetting { get; set; }

		string GetDeviceID ();
	}
}
