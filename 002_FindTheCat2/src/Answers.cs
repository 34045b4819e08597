/*
 * Holds the answer data for the image puzzles as an in-memory list of comma-separated strings. The
 * constructor fills AllAnswers from getAnswers, which builds a new list on each call, so no two
 * instances share one list. Each entry is an image filename followed by four integers, and no
 * parsing happens here: whoever reads AllAnswers must split each string on commas. Entries are
 * grouped by level in the order 0 to 4, and the filename prefixes match the strings
 * GameHelper.GetLevelFilename returns.
 */
using System.Collections.Generic;
using FindTheCat.Core.Services;

namespace FindTheCat2
{
	public class Answers : IAnswers
	{
		/// <summary>
		/// Has a public setter, so callers can replace the list built by the constructor.
		/// </summary>
		public List<string> AllAnswers { get; set; }

		public Answers()
		{
			AllAnswers = getAnswers ();
		}


		/// <summary>
		/// Static because it reads no instance state; it is called once per constructed Answers.
		/// </summary>
		static List<string> getAnswers()
		{
			// Within each group, files are numbered from 01 with two digits and no gaps, so an
			// entry's position inside its group matches its number.
			var answers = new List<string> ();

			//VERYEASY
			answers.Add ("veryeasy_01.jpg,200,352,307,467");
			answers.Add ("veryeasy_02.jpg,57,336,97,375");
			answers.Add ("veryeasy_03.jpg,210,186,268,256");
			answers.Add ("veryeasy_04.jpg,246,28,346,71");
			answers.Add ("veryeasy_05.jpg,261,186,406,283");
			answers.Add ("veryeasy_06.jpg,231,82,319,148");
			answers.Add ("veryeasy_07.jpg,23,593,168,709");
			answers.Add ("veryeasy_08.jpg,240,174,312,255");
			answers.Add ("veryeasy_09.jpg,215,425,320,486");
			answers.Add ("veryeasy_10.jpg,216,309,302,420");
			answers.Add ("veryeasy_11.jpg,345,291,514,401");
			answers.Add ("veryeasy_12.jpg,272,141,351,219");
			answers.Add ("veryeasy_13.jpg,157,61,317,233");
			answers.Add ("veryeasy_14.jpg,169,115,337,197");
			answers.Add ("veryeasy_15.jpg,39,108,285,284");
			answers.Add ("veryeasy_16.jpg,237,173,327,246");
			answers.Add ("veryeasy_17.jpg,436,27,562,177");
			answers.Add ("veryeasy_18.jpg,233,392,300,471");
			// Last of the 19 very easy entries; the group size must equal GameHelper's veryeasy
			// constant, so adding an image here means changing that constant too.
			answers.Add ("veryeasy_19.jpg,190,345,306,479");

			//EASY
			answers.Add ("easy_01.jpg,288,433,337,473");
			answers.Add ("easy_02.jpg,159,202,192,276");
			answers.Add ("easy_03.jpg,261,1,302,40");
			answers.Add ("easy_04.jpg,265,313,330,350");
			answers.Add ("easy_05.jpg,277,278,401,333");
			answers.Add ("easy_06.jpg,227,145,282,184");
			answers.Add ("easy_07.jpg,438,310,501,405");
			answers.Add ("easy_08.jpg,238,33,294,77");
			answers.Add ("easy_09.jpg,371,148,541,274");
			answers.Add ("easy_10.jpg,257,189,289,234");
			answers.Add ("easy_11.jpg,43,194,134,300");
			answers.Add ("easy_12.jpg,162,229,273,291");
			answers.Add ("easy_13.jpg,537,284,598,341");
			answers.Add ("easy_14.jpg,239,172,274,220");
			answers.Add ("easy_15.jpg,269,97,308,135");
			answers.Add ("easy_16.jpg,485,92,520,132");
			answers.Add ("easy_17.jpg,227,93,311,174");
			answers.Add ("easy_18.jpg,298,276,344,320");
			answers.Add ("easy_19.jpg,135,295,168,326");
			answers.Add ("easy_20.jpg,366,181,406,222");
			answers.Add ("easy_21.jpg,335,111,366,143");
			answers.Add ("easy_22.jpg,188,286,233,336");
			answers.Add ("easy_23.jpg,198,258,230,283");
			answers.Add ("easy_24.jpg,262,276,311,311");
			answers.Add ("easy_25.jpg,165,249,219,347");
			answers.Add ("easy_26.jpg,270,177,313,213");
			// Last of the 27 easy entries, which must match GameHelper's easy constant.
			answers.Add ("easy_27.jpg,295,120,389,175");

			//MEDIUM
			answers.Add ("medium_01.jpg,384,335,454,401");
			answers.Add ("medium_02.jpg,157,484,218,527");
			answers.Add ("medium_03.jpg,249,22,316,59");
			answers.Add ("medium_04.jpg,451,98,485,122");
			answers.Add ("medium_05.jpg,310,193,372,243");
			answers.Add ("medium_06.jpg,500,86,522,107");
			answers.Add ("medium_07.jpg,123,184,161,217");
			answers.Add ("medium_08.jpg,48,329,82,357");
			answers.Add ("medium_09.jpg,290,81,322,110");
			answers.Add ("medium_10.jpg,549,153,598,198");
			answers.Add ("medium_11.jpg,379,499,422,562");
			answers.Add ("medium_12.jpg,543,229,590,265");
			answers.Add ("medium_13.jpg,28,239,64,338");
			answers.Add ("medium_14.jpg,370,277,419,320");
			answers.Add ("medium_15.jpg,310,207,331,231");
			answers.Add ("medium_16.jpg,246,169,306,204");
			answers.Add ("medium_17.jpg,159,97,191,126");
			// Last of the 18 medium entries, which must match GameHelper's medium constant.
			answers.Add ("medium_18.jpg,246,300,300,369");

			//HARD
			answers.Add ("hard_01.jpg,398,331,418,357");
			answers.Add ("hard_02.jpg,74,21,99,39");
			answers.Add ("hard_03.jpg,543,295,565,325");
			answers.Add ("hard_04.jpg,443,379,510,423");
			answers.Add ("hard_05.jpg,442,17,512,81");
			answers.Add ("hard_06.jpg,113,173,133,194");
			answers.Add ("hard_07.jpg,245,353,297,390");
			answers.Add ("hard_08.jpg,336,412,377,454");
			answers.Add ("hard_09.jpg,214,150,239,169");
			answers.Add ("hard_10.jpg,169,276,194,315");
			answers.Add ("hard_11.jpg,319,180,340,219");
			answers.Add ("hard_12.jpg,471,154,511,210");
			answers.Add ("hard_13.jpg,364,162,411,205");
			answers.Add ("hard_14.jpg,367,229,404,250");
			// Last of the 15 hard entries, which must match GameHelper's hard constant.
			answers.Add ("hard_15.jpg,634,29,666,53");

			//INSANE
			answers.Add ("insane_01.jpg,174,289,233,396");
			answers.Add ("insane_02.jpg,187,212,211,232");
			answers.Add ("insane_03.jpg,448,120,515,175");
			answers.Add ("insane_04.jpg,87,436,126,465");
			answers.Add ("insane_05.jpg,7,315,40,360");
			answers.Add ("insane_06.jpg,643,244,690,274");
			answers.Add ("insane_07.jpg,430,151,476,176");
			answers.Add ("insane_08.jpg,475,357,535,390");
			answers.Add ("insane_09.jpg,541,44,585,73");
			// Last of the 10 insane entries, which must match GameHelper's insane constant; the
			// five groups add up to 89, the value of GameHelper.GetTotalImageCount.
			answers.Add ("insane_10.jpg,765,255,811,286");



			return answers;
		}
	}
}
