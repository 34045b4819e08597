/*
 * Builds one view model per level tab, all sharing the same answers, helper and sound services.
 * Each tab therefore keeps its own round, timer and photo. The five are created once, so switching
 * tabs returns to the existing state instead of making new view models.
 */
using Cirrious.MvvmCross.ViewModels;
using FindTheCat.Core.Services;

namespace FindTheCat.Core
{
	public class TabViewModel : MvxViewModel
	{
		public TabViewModel (IAnswers answers, IGameHelper gameHelper, ISoundManager soundManager)
		{
			VeryEasy = new VeryEasyViewModel (answers, gameHelper, soundManager);
			Easy = new EasyViewModel (answers, gameHelper, soundManager);
			Medium = new MediumViewModel (answers, gameHelper, soundManager);
			Hard = new HardViewModel (answers, gameHelper, soundManager);
			Insane = new InsaneViewModel (answers, gameHelper, soundManager);

			// The first tab is shown before TabView listens for tab changes, so its round starts here.
			VeryEasy.Start (0);
		}

		public VeryEasyViewModel VeryEasy { get; private set; }
		public EasyViewModel Easy { get; private set; }
		public MediumViewModel Medium { get; private set; }
		public HardViewModel Hard { get; private set; }
		public InsaneViewModel Insane { get; private set; }
	}
}
