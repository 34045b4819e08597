/*
 * Named log levels stored as integers: Silent 0, Info 1, Error 2.
 */
namespace CalroDex.Xamarin
{
	public enum ABLogLevel
	{
		ABLogLevelInfo = 1,
		ABLogLevelError = 2,
		ABLogLevelSilent = 0	
	}
}
