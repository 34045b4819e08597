/*
 * Only stores the product ID that is set on it.
 */
namespace FindTheCat.Core.Services
{
	public class InAppPurchase : IInAppPurchase
	{
		public string ProductId { get; set; }
	}
}
