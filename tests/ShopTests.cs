/*
 * Opens the shop and checks how buying and restoring change the settings, the shop's error state
 * and the dialog it shows. Tests of a restore first mark a product as owned through the billing
 * handler, then read what the restore changed.
 */
using FindTheCat2;
using Xamarin.InAppBilling;
using Xunit;

namespace Tests
{
	public class ShopTests : DeviceTest
	{
		readonly ShopView shop;

		public ShopTests ()
		{
			Device.Tap ("buttonShop");
			shop = (ShopView) Device.Activity;
		}

		[Fact]
		public void ABuyIsAnsweredUnpaid ()
		{
			Device.Tap ("buttonRemoveAd");
			// A failed buy keeps the shop open, sets its error and leaves the ads on.
			Assert.Same (shop, Device.Activity);
			Assert.True (shop.IsError);
			Assert.Equal ("The purchase failed: findthecat2.noads", shop.ErrorMessage);
			Assert.True (Settings.IsAdsVisibleSetting);
		}

		[Fact]
		public void ARestoreWithNothingOwnedFails ()
		{
			Device.Tap ("buttonRestore");
			Assert.StartsWith ("dialogtitle_purchase_restorefail:", Device.Dialog.ToString ());
		}

		[Fact]
		public void ARestoreOfOwnedRemoveAdsTurnsTheAdsOff ()
		{
			InAppBillingHandler.Own ("findthecat2.noads");
			Device.Tap ("buttonRestore");
			Assert.False (Settings.IsAdsVisibleSetting);
			Assert.StartsWith ("dialogtitle_purchase_removeads: dialogmessage_purchase_removeads", Device.Dialog.ToString ());
			Device.Press ("OK");

			// After the restore, a new buy of the same product still fails and raises no dialog.
			Device.Tap ("buttonRemoveAd");
			Assert.Equal ("The purchase failed: findthecat2.noads", shop.ErrorMessage);
			Assert.Null (Device.Dialog);
		}

		[Fact]
		public void ARestoreOfAnOwnedAnswerConsumesIt ()
		{
			InAppBillingHandler.Own ("findthecat2.answer");
			Device.Tap ("buttonRestore");
			Assert.Equal (1, Settings.AnswersSetting);
			Assert.StartsWith ("dialogtitle_purchase_removeads: dialogmessage_purchase_consumable", Device.Dialog.ToString ());
			// The restored answer was consumed, so no in-app purchase remains.
			Assert.Empty (shop.BillingConnection.BillingHandler.GetPurchases ("inapp"));
		}

		[Fact]
		public void ABillingErrorSetsTheMessageFromItsString ()
		{
			// A token that matches no purchase makes consuming fail, and the shop turns that
			// failure into its error message.
			shop.BillingConnection.BillingHandler.ConsumePurchase (new Purchase { ProductId = "findthecat2.answer", PurchaseToken = "unknown" });
			Assert.True (shop.IsError);
			Assert.Equal ("The purchase could not be used.", shop.ErrorMessage);
		}
	}
}
