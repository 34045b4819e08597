/*
 * Plays short sounds through one Android SoundPool. LoadAllSounds makes a pool sized to the number
 * of sounds and maps each name to the pool's ID for its resource. PlaySound plays a sound once, at
 * full volume and normal rate, and does nothing for an unknown name or before loading.
 * DisposeAllMusic releases the pool and forgets the names.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Media;
using FindTheCat.Core.Services;

namespace FindTheCat2
{
	public class SoundManager : ISoundManager
	{
		private Context context;
		private SoundPool soundPool;
		private Dictionary<string, int> soundIds = new Dictionary<string, int> ();

		public SoundManager (Context context)
		{
			this.context = context;
		}

		public void LoadAllSounds (Dictionary<string, int> sounds)
		{
			soundPool = new SoundPool (sounds.Count, Stream.Music, 0);
			foreach (KeyValuePair<string, int> sound in sounds) {
				soundIds [sound.Key] = soundPool.Load (context, sound.Value, 1);
			}
		}

		public void PlaySound (string name)
		{
			int soundId;
			if (soundPool != null && soundIds.TryGetValue (name, out soundId)) {
				soundPool.Play (soundId, 1, 1, 1, 0, 1);
			}
		}

		public void DisposeAllMusic ()
		{
			if (soundPool != null) {
				soundPool.Release ();
				soundPool = null;
			}
			soundIds.Clear ();
		}
	}
}
