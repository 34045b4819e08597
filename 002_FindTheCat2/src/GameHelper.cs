/*
 * Maps a level index from 0 to 4 to its display name, its filename prefix, its image count and its
 * time limit. Any index outside that range falls back to level 0's values.
 */
using FindTheCat.Core.Services;

namespace FindTheCat2
{
	public class GameHelper : IGameHelper
	{
		public int GetTotalImageCount {
			get { 
				// Recomputed on each read: 19 + 27 + 18 + 15 + 10 = 89.
				return veryeasy + easy + medium + hard + insane;
			}
		}

		/// <summary>
		/// These counts must equal the number of entries in each level group in Answers.
		/// </summary>
		const int veryeasy = 19;
		const int easy = 27;
		const int medium = 18;
		const int hard = 15;
		const int insane = 10;


		public string GetLevelName(int level)
		{
			switch (level) {
			case 0:
				return "Very Easy";

			case 1:
				return "Easy";

			case 2:
				return "Medium";

			case 3:
				return "Hard";

			case 4:
				return "Insane";

			default:
				return "Very Easy";
			}
		}

		public string GetLevelFilename(int level)
		{
			switch (level) {
			case 0:
				return "veryeasy";

			case 1:
				return "easy";

			case 2:
				return "medium";

			case 3:
				return "hard";

			case 4:
				return "insane";

			// The fallback to level 0 means a bad index still yields a valid prefix, so no
			// exception is thrown.
			default:
				return "veryeasy";
			}
		}
			
		public int GetLevelImageCount(int level)
		{
			switch (level) {
			case 0:
				return veryeasy;

			case 1:
				return easy;

			case 2:
				return medium;

			case 3:
				return hard;

			case 4:
				return insane;

			default:
				return veryeasy;
			}
		}

		//seconds
		public int GetLevelLength(int level)
		{
			// Each level adds 60 seconds, so level n gets 60 × (n + 1); for example, level 3 gets
			// 240.
			switch (level) {
			case 0:
				return 60;

			case 1:
				return 120;

			case 2:
				return 180;

			case 3:
				return 240;

			case 4:
				return 300;

			default:
				return 60;
			}
		}
	}
}
