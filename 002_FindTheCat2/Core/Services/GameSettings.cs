/*
 * Keeps the game's settings in memory and in settings.json through the MvvmCross file store. The
 * constructor fills the fields from the file, and every property setter writes the whole object
 * back. Opt-in serialization limits the JSON to the fields marked JsonProperty.
 */
using System;
using Cirrious.MvvmCross.Plugins.File;
using Newtonsoft.Json;

namespace FindTheCat.Core.Services
{
	/// <summary>
	/// Each setting is written at once, as JSON through the file store, and read back on the next start.
	/// </summary>
	[JsonObject (MemberSerialization.OptIn)]
	public class GameSettings : IGameSettings
	{
		const string fileName = "settings.json";

		readonly IMvxFileStore fileStore;

		[JsonProperty] bool isAdsVisible = true;
		[JsonProperty] int answers;
		[JsonProperty] int usageCount;
		[JsonProperty] int country;
		[JsonProperty] string deviceID = string.Empty;

		public GameSettings (IMvxFileStore fileStore)
		{
			this.fileStore = fileStore;

			string json;
			// With no readable file, the defaults stay: ads visible, counts zero and an empty
			// device ID.
			if (fileStore.TryReadTextFile (fileName, out json))
				JsonConvert.PopulateObject (json, this);
		}

		public bool IsAdsVisibleSetting {
			get { return isAdsVisible; }
			set { isAdsVisible = value; save (); }
		}

		public int AnswersSetting {
			get { return answers; }
			set { answers = value; save (); }
		}

		public int UsageCountSetting {
			get { return usageCount; }
			set { usageCount = value; save (); }
		}

		public int CountrySetting {
			get { return country; }
			set { country = value; save (); }
		}

		public string DeviceIDSetting {
			get { return deviceID; }
			set { deviceID = value; save (); }
		}

		public string GetDeviceID ()
		{
			// Makes a new random GUID on each call and neither reads nor sets DeviceIDSetting.
			return Guid.NewGuid ().ToString ();
		}

		void save ()
		{
			// All five fields are serialized, not just the changed one, so each write replaces the
			// whole file.
			fileStore.WriteFile (fileName, JsonConvert.SerializeObject (this));
		}
	}
}
