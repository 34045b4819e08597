/*
 * Drives the game screen through the device: each test starts on the tabbed view reached by the
 * play button and reads the tab view model's five level models to check photos, timers and what is
 * drawn. Found cats are counted from the sound lines the device writes to its output, so a test
 * can tell a hit from a miss without looking at the screen.
 */
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Views;
using FindTheCat.Core;
using FindTheCat.Core.Services;
using Xunit;

namespace Tests
{
	public class GameTests : DeviceTest
	{
		readonly TabViewModel game;

		public GameTests ()
		{
			Device.Tap ("buttonPlay");
			// The view model is read from the activity shown after the tap, so the play tap must
			// come first.
			game = (TabViewModel) ((MvxTabActivity) Device.Activity).ViewModel;
		}

		LevelViewModel [] levels {
			get { return new LevelViewModel [] { game.VeryEasy, game.Easy, game.Medium, game.Hard, game.Insane }; }
		}

		/// <summary>
		/// Counts every meow logged so far; the output only grows during a test, so tests compare
		/// counts taken before and after.
		/// </summary>
		int meows {
			get { return Output.ToString ().Split ('\n').Count (l => l.StartsWith ("SoundPool: play meow")); }
		}

		[Fact]
		public void SwitchingTabsStartsTheChosenLevelAndResetsTheOthers ()
		{
			Assert.Equal ("veryeasy_01.jpg", game.VeryEasy.Photo);
			Device.Wait (1.5);
			Assert.Equal (59, game.VeryEasy.TimeLeft);
			Assert.Contains ("TextView #timeleft \"59\"", Device.Screen ());

			string [] tags = { "veryeasy", "easy", "medium", "hard", "insane" };
			string [] names = { "Very Easy", "Easy", "Medium", "Hard", "Insane" };
			// Level 0 comes last so the first tab is entered again after the others; for Easy (1)
			// the timer expects 60 * 2 = 120 seconds.
			foreach (int level in new [] { 1, 2, 3, 4, 0 }) {
				Device.Tab (tags [level]);
				Assert.Equal (names [level], levels [level].Name);
				Assert.Equal (tags [level] + "_01.jpg", levels [level].Photo);
				Assert.Equal (60 * (level + 1), levels [level].TimeLeft);
				Assert.Contains ("PhotoView #photo image " + tags [level] + "_01.jpg", Device.Screen ());
				Assert.All (levels.Where ((l, i) => i != level), l => Assert.Null (l.Photo));
			}
			// Only the re-entered first level ticks down from 60 to 59; every other level was
			// reset to 0 when it was left.
			Device.Wait (1.5);
			Assert.Equal (59, game.VeryEasy.TimeLeft);
			Assert.All (levels.Skip (1), l => Assert.Equal (0, l.TimeLeft));
		}

		[Fact]
		public void OnlyATouchInsideTheCatsRectangleShowsTheNextPhoto ()
		{
			// veryeasy_01.jpg,200,352,307,467
			foreach (var point in new [] { new [] { 199, 400 }, new [] { 250, 351 }, new [] { 308, 400 }, new [] { 250, 468 } })
				Device.Touch ("photo", point [0], point [1]);
			// Each of the four touches lies one pixel outside one edge of the rectangle, such as x
			// 199 against a left edge of 200, so the photo stays and no meow sounds.
			Assert.Equal ("veryeasy_01.jpg", game.VeryEasy.Photo);
			Assert.Equal (0, meows);

			// The far corner counts as inside, so the rectangle's edges are inclusive.
			Device.Touch ("photo", 307, 467);
			Assert.Equal ("veryeasy_02.jpg", game.VeryEasy.Photo);
			Assert.Equal (1, meows);
		}

		[Fact]
		public void EachLevelRunsThroughItsOwnPhotosAndEndsAtTheLast ()
		{
			var answers = Mvx.Resolve<IAnswers> ().AllAnswers;
			var helper = Mvx.Resolve<IGameHelper> ();
			string [] tags = { "veryeasy", "easy", "medium", "hard", "insane" };
			for (int level = 0; level < 5; level++) {
				Device.Tab (tags [level]);
				int found = meows;
				string photo = null;
				string [] answer = null;
				for (int i = 0; i < helper.GetLevelImageCount (level); i++) {
					photo = levels [level].Photo;
					Assert.Equal (string.Format ("{0}_{1:00}.jpg", tags [level], i + 1), photo);
					// An answer line holds the photo name and then numbers; the first two numbers
					// serve as the tap point.
					answer = answers.First (a => a.StartsWith (photo + ",")).Split (',');
					Device.Touch ("photo", int.Parse (answer [1]), int.Parse (answer [2]));
				}
				Assert.Equal (helper.GetLevelImageCount (level), meows - found);
				Assert.Equal (photo, levels [level].Photo);
				// Tapping the last photo's cat again neither advances the photo nor adds a meow.
				Device.Touch ("photo", int.Parse (answer [1]), int.Parse (answer [2]));
				Assert.Equal (helper.GetLevelImageCount (level), meows - found);
			}
		}
	}
}
