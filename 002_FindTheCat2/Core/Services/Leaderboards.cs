/*
 * Sends this device's ID and country as a JSON POST to the URL given at construction.
 * UpdateLeaderboard first clears the error flag and sets the busy flag, then clears busy once the
 * request is done. Each flag change raises PropertyChanged so that bound views can follow the
 * update.
 */
using System.ComponentModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace FindTheCat.Core.Services
{
	public class Leaderboards : ILeaderboards
	{
		/// <summary>
		/// Static, so every instance and every update share one client.
		/// </summary>
		static readonly HttpClient client = new HttpClient ();

		readonly IGameSettings settings;
		readonly string url;

		bool isServerUpdating;
		bool isErrorUpdating;

		public Leaderboards (IGameSettings settings, string url)
		{
			this.settings = settings;
			this.url = url;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public bool IsServerUpdating {
			get { return isServerUpdating; }
			private set { isServerUpdating = value; raisePropertyChanged ("IsServerUpdating"); }
		}

		public bool IsErrorUpdating {
			get { return isErrorUpdating; }
			set { isErrorUpdating = value; raisePropertyChanged ("IsErrorUpdating"); }
		}

		/// <summary>
		/// Posts this device's entry. A failure is flagged before the update ends, so that whoever hears the end knows it.
		/// </summary>
		public async Task UpdateLeaderboard ()
		{
			IsErrorUpdating = false;
			IsServerUpdating = true;
			try {
				string entry = JsonConvert.SerializeObject (new { DeviceID = settings.DeviceIDSetting, Country = settings.CountrySetting });
				HttpResponseMessage response = await client.PostAsync (url, new StringContent (entry, Encoding.UTF8, "application/json"));
				// Turns a non-success status into an HttpRequestException, so a 500 reply is
				// flagged the same way as a network failure.
				response.EnsureSuccessStatusCode ();
			} catch (HttpRequestException) {
				IsErrorUpdating = true;
			}
			IsServerUpdating = false;
		}

		void raisePropertyChanged (string propertyName)
		{
			// The event is null when nobody has subscribed, so it is checked before it is raised.
			if (PropertyChanged != null)
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
		}
	}
}
