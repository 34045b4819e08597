/*
 * Runs the cat-finding game for one level. Start slices the level's entries out of the shared
 * answers list, shows the first photo and starts a countdown that ticks once a second. A touch on
 * the current entry's rectangle moves to the next photo. The round counter is the state that
 * retires old countdowns: Start, Reset and finding the last photo each bump it, so a countdown
 * that wakes to a different round quits without touching TimeLeft. The five subclasses add
 * nothing; each tab gets its own instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using FindTheCat.Core.Services;

namespace FindTheCat.Core
{
	/// <summary>
	/// One timed round of a level: its photos are shown one by one, and finding the cat in one shows the next.
	/// </summary>
	public abstract class LevelViewModel : MvxViewModel
	{
		readonly IAnswers answers;
		readonly IGameHelper gameHelper;
		readonly ISoundManager soundManager;
		readonly Random random = new Random ();

		List<string> photos = new List<string> ();
		/// <summary>
		/// Index in photos of the photo now shown.
		/// </summary>
		int current;
		int round;
		/// <summary>
		/// False before Start, after Reset, after time runs out and after the last photo is found;
		/// find ignores touches while it is false.
		/// </summary>
		bool running;

		string name;
		string photo;
		int timeLeft;

		protected LevelViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager)
		{
			this.answers = answers;
			this.gameHelper = gameHelper;
			this.soundManager = soundManager;
		}

		public string Name {
			get { return name; }
			private set { name = value; RaisePropertyChanged ("Name"); }
		}

		public string Photo {
			get { return photo; }
			private set { photo = value; RaisePropertyChanged ("Photo"); }
		}

		public int TimeLeft {
			get { return timeLeft; }
			private set { timeLeft = value; RaisePropertyChanged ("TimeLeft"); }
		}

		public ICommand FindCommand {
			// Builds a new command on each get; it passes the touched point to find.
			get { return new MvxCommand<Point> (find); }
		}

		/// <summary>
		/// The level's photos are its GetLevelImageCount entries of the answers, after those of the lower levels.
		/// </summary>
		public void Start (int level)
		{
			// Sums the counts of the lower levels: if levels 0 and 1 have 5 and 10 photos, level 2
			// starts at entry 15.
			int first = 0;
			for (int i = 0; i < level; i++)
				first += gameHelper.GetLevelImageCount (i);

			// GetRange returns a new list, so Reset's Clear leaves the shared answers intact. It
			// throws if the answers are fewer than the offset plus this level's count.
			photos = answers.AllAnswers.GetRange (first, gameHelper.GetLevelImageCount (level));
			current = 0;
			running = true;
			Name = gameHelper.GetLevelName (level);
			TimeLeft = gameHelper.GetLevelLength (level);
			// Only the text before the first comma, the file, becomes the photo. A level with zero
			// photos throws here.
			Photo = photos [0].Split (',') [0];
			// The round is bumped before the countdown captures it, which also stops a countdown
			// left over from an earlier Start of this instance.
			countdown (++round);
		}

		public void Reset ()
		{
			// The running countdown sees the new round at its next tick and quits.
			round++;
			running = false;
			photos.Clear ();
			Photo = null;
			TimeLeft = 0;
		}

		async void countdown (int thisRound)
		{
			while (true) {
				// The round is checked only after the delay, so a stale countdown can wait up to a
				// second before it quits.
				await Task.Delay (1000);
				if (thisRound != round)
					return;
				TimeLeft--;
				// Starting from 30, TimeLeft reaches 0 after 30 ticks and the loop ends. The photo
				// stays on screen, but touches are then ignored.
				if (TimeLeft == 0) {
					running = false;
					return;
				}
			}
		}

		/// <summary>
		/// An entry is "file,x1,y1,x2,y2": the cat is in the rectangle from (x1, y1) to (x2, y2).
		/// </summary>
		void find (Point point)
		{
			if (!running)
				return;

			string [] answer = photos [current].Split (',');
			// The edges are inclusive. With 10,20,110,90, a touch at (10, 20) or (110, 90) counts,
			// while (9, 50) misses and is ignored.
			if (point.X < int.Parse (answer [1]) || point.Y < int.Parse (answer [2]) || point.X > int.Parse (answer [3]) || point.Y > int.Parse (answer [4]))
				return;

			// Next (8) gives 0 to 7, so the name is one of meow0 to meow7.
			soundManager.PlaySound ("meow" + random.Next (8));
			current++;
			if (current == photos.Count) {
				// Finding the last photo ends the round the way a timeout does: the countdown
				// stops and that photo stays shown.
				round++;
				running = false;
				return;
			}
			Photo = photos [current].Split (',') [0];
		}
	}

	public class VeryEasyViewModel : LevelViewModel
	{
		public VeryEasyViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager) : base (answers, gameHelper, soundManager)
		{
		}
	}

	public class EasyViewModel : LevelViewModel
	{
		public EasyViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager) : base (answers, gameHelper, soundManager)
		{
		}
	}

	public class MediumViewModel : LevelViewModel
	{
		public MediumViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager) : base (answers, gameHelper, soundManager)
		{
		}
	}

	public class HardViewModel : LevelViewModel
	{
		public HardViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager) : base (answers, gameHelper, soundManager)
		{
		}
	}

	public class InsaneViewModel : LevelViewModel
	{
		public InsaneViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager) : base (answers, gameHelper, soundManager)
		{
		}
	}
}
