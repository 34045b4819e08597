/*
 * Loads named sounds from resource IDs, plays one by name and releases them all.
 */
using System.Collections.Generic;

namespace FindTheCat.Core.Services
{
	public interface ISoundManager
	{
		void LoadAllSounds (Dictionary<string, int> sounds);
		void PlaySound (string name);
		void DisposeAllMusic ();
	}
}
