/*
 * The name, photo count and round length in seconds of a level, by index.
 */
namespace FindTheCat.Core.Services
{
	public interface IGameHelper
	{
		string GetLevelName (int level);
		int GetLevelImageCount (int level);
		int GetLevelLength (int level);
	}
}
