/*
 * Holds a purchase product ID as a plain settable string.
 */
namespace FindTheCat.Core.Services
{
	public interface IInAppPurchase
	{
		string ProductId { get; set; }
	}
}
