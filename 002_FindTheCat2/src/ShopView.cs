/*
 * Runs the in-app shop on Google Play billing. OnCreate wires three buttons and opens a billing
 * connection; once it connects, error handlers are registered and the two SKUs are loaded into
 * products. A purchase starts in BuyItem, returns through OnActivityResult and ends in
 * HandleOnProductPurchased. The "findthecat2.noads" SKU turns ads off in settings, and every other
 * SKU is consumed, with "findthecat2.answer" adding one answer. Restore applies the same rules to
 * every owned purchase. Errors are reported only by setting ErrorMessage and IsError, which
 * Disconnect clears. The connection is closed in OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Views;
using Chance.MvvmCross.Plugins.UserInteraction;

using Xamarin;
using Xamarin.InAppBilling;

using FindTheCat.Core.ViewModels;
using FindTheCat.Core.Services;

using Flurry.Analytics;

namespace FindTheCat2
{
	[Activity (
		Theme="@android:style/Theme.NoTitleBar.Fullscreen", 
		ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
		ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class ShopView : MvxActivity
	{
		private Android.Views.ViewGroup layout;
		/// <summary>
		/// Stays null until getInventory finishes after the connection opens, so buying before then
		/// does nothing.
		/// </summary>
		private IList<Product> products;

		private IGameSettings settings;
		private ISoundManager soundManager;
		private IInAppPurchase inAppPurchase;

		/// <summary>
		/// Records the SKU of the last purchase consumed successfully.
		/// </summary>
		public string ProductId{ get; set; }
		/// <summary>
		/// Set to true in the OnConnected handler and back to false in Disconnect;
		/// UpdatePurchasedItems checks it.
		/// </summary>
		public bool IsConnected{ get; set; }
		public bool IsError{ get; set; }
		public string ErrorMessage{ get; set;}

		/// <summary>
		/// Replaced on every Connect and read through the BillingConnection property.
		/// </summary>
		private InAppBillingServiceConnection billingConnection;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate(bundle);

			// Create your application here		
			settings = Mvx.Resolve<IGameSettings> ();
			soundManager = Mvx.Resolve<ISoundManager> ();
			inAppPurchase = Mvx.Resolve<IInAppPurchase> ();

			var drawable = Resources.GetDrawable (Resource.Drawable.squary);

			SetContentView(Resource.Layout.ShopLayout);

			layout = FindViewById<ViewGroup>(Resource.Id.wrapview);

			Button buttonRemoveAd = (Button)FindViewById (Resource.Id.buttonRemoveAd);
			buttonRemoveAd.Click += (sender, e) => {
				soundManager.PlaySound("click");
				BuyItem("findthecat2.noads");
			};

			Button buttonBuyAnswer = (Button)FindViewById (Resource.Id.buttonBuyAnswer);
			buttonBuyAnswer.Click += (sender, e) => {
				soundManager.PlaySound("click");
				BuyItem("findthecat2.answer");
			};

			Button buttonRestore = (Button)FindViewById (Resource.Id.buttonRestore);
			buttonRestore.Click += (sender, e) => {
				soundManager.PlaySound("click");
				// Restore asks the billing handler for purchases it already knows about, so it
				// only works after the connection is up.
				UpdatePurchasedItems();
			};

			customizeInterface ();

			FlurryAgent.SetLogEnabled(true);
			FlurryAgent.Init (this, "YOUR_FLURRY_API_KEY");

			// Connect runs last, so the buttons, services and layout exist before any billing
			// callback can fire.
			Connect();
		}

		/// <summary>
		/// The purchase handler is subscribed just before HandleActivityResult. The
		/// OnProductPurchased event raised while this result is handled then reaches
		/// HandleOnProductPurchased, which removes itself again.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			Console.WriteLine("OnActivityResult() called");

			base.OnActivityResult(requestCode, resultCode, data);

			Console.WriteLine("OnActivityResult() resultCode " + resultCode);

			BillingConnection.BillingHandler.OnProductPurchased += HandleOnProductPurchased;

			BillingConnection.BillingHandler.HandleActivityResult(requestCode, resultCode, data);
		}

		/// <summary>
		/// Removing itself first makes it a one-shot handler for each activity result. States other
		/// than Purchased are ignored. The SKU is copied to the shared inAppPurchase service before
		/// the SKU-specific handling.
		/// </summary>
		private void HandleOnProductPurchased(int response, Purchase purchase, string purchaseData, string purchaseSignature)
		{
			// To prevent multiple event raised
			BillingConnection.BillingHandler.OnProductPurchased -= HandleOnProductPurchased;

			Console.WriteLine ("HandleOnProductPurchased PurchaseState: " + purchase.PurchaseState.ToString());
			if (purchase.PurchaseState == PurchaseState.Purchased) {

				inAppPurchase.ProductId = purchase.ProductId;

				if ("findthecat2.noads" == purchase.ProductId) {
					removeAdPurchased();
				} else {
					Console.WriteLine ("consumePurchase (purchase) from HandleOnProductPurchased");
					consumePurchase (purchase);
				}
					
			}
		}

		/// <summary>
		/// The null-conditional lookup returns null both before the inventory has loaded and for an
		/// SKU the query did not return. In both cases no purchase flow starts.
		/// </summary>
		public	void	BuyItem(string key)
		{			
			// KEY HERE IS THE PRODUCT SKU
			var product = products?.FirstOrDefault(x => x.ProductId == key);;
			if (product != null)
				BillingConnection.BillingHandler.BuyProduct(product);

		}

		public	void	Connect()
		{
			// Any connection that is still open is closed before a new one replaces the field.
			Disconnect();

			billingConnection = new InAppBillingServiceConnection (this, 
				"YOUR_GOOGLE_PLAY_LICENSE_KEY");
			BillingConnection.Connect ();

			// On connection, the flag is set, the error handlers are attached and then the
			// inventory is awaited, so products fills only after all of these steps.
			BillingConnection.OnConnected +=async () => {

				Console.WriteLine("Connected!!");
				IsConnected = true;

				BillingConnection.BillingHandler.OnGetProductsError += (responseCode, ownedItems) => { 
					// Each error text is looked up by resource name at runtime through
					// GetIdentifier in this package's string resources.
					ErrorMessage = (string)Resources.GetText (Resources.GetIdentifier ("alert_iap_getproducterror", "string", PackageName));
					IsError = true;
				};

				BillingConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += ownedItems => { 
					ErrorMessage = (string)Resources.GetText (Resources.GetIdentifier ("alert_iap_returned", "string", PackageName));
					IsError = true;
				};

				BillingConnection.BillingHandler.OnProductPurchasedError += (responseCode, sku) => {
					string error = (string)Resources.GetText (Resources.GetIdentifier ("alert_iap_purchaseerror", "string", PackageName));
					// The failing SKU follows the localized text, giving for example "<text>
					// findthecat2.answer".
					ErrorMessage = string.Format ("{0} {1}", error, sku);
					IsError = true;
				};

				BillingConnection.BillingHandler.OnPurchaseConsumedError += (responseCode, token) => {
					ErrorMessage = (string)Resources.GetText (Resources.GetIdentifier ("alert_iap_consumeerror", "string", PackageName));
					IsError = true;
				};

				BillingConnection.BillingHandler.InAppBillingProcesingError += (message) => {
					string error = (string)Resources.GetText (Resources.GetIdentifier ("alert_iap_processingerror", "string", PackageName));
					ErrorMessage = string.Format ("{0} {1}", error, message);
					IsError = true;
				};

				await getInventory ();

			};


		}

		/// <summary>
		/// Both SKUs are queried as "inapp" items, and the result replaces products as a whole. The
		/// count is only logged.
		/// </summary>
		async Task getInventory ()
		{
			var productIds = new List<string>();
			productIds.Add ("findthecat2.noads");
			productIds.Add ("findthecat2.answer");

			products = await BillingConnection.BillingHandler.QueryInventoryAsync(productIds, "inapp");

			if (products.Count == 0) {
				Console.WriteLine ("No products available.");
			} else {
				Console.WriteLine ("Products Available ( " + products.Count + " ) : ");
			}
		}

		public void Disconnect()
		{
			// Returns early when no connection exists or it is already closed, so calls after the
			// first, such as from OnDestroy, do nothing.
			if (BillingConnection == null || !BillingConnection.Connected)
				return;

			// PURCHASED PRODUCT ITEMS ON GOOGLE SHOULD BE CONSUMED BEFORE DISCONNECT
			BillingConnection.Disconnect();
			// The connection state and error state are reset together, so a new connection starts
			// with no error showing.
			IsConnected = false;
			ErrorMessage = "";
			IsError = false;

			Console.WriteLine("Disconnect()");
		}

		/// <summary>
		/// Re-applies every owned purchase. The noads SKU turns ads off again, and any other SKU is
		/// consumed, which grants it again. An empty list shows the restore-failed alert instead.
		/// </summary>
		public void UpdatePurchasedItems() {
			if (!IsConnected)
				return;

			Console.WriteLine ("UpdatePurchasedItems ()");
			IList<Purchase> purchases = BillingConnection.BillingHandler.GetPurchases("inapp");
			if(purchases.Count > 0) {
				foreach(Purchase purchase in purchases)
				{
					if ("findthecat2.noads" == purchase.ProductId) {
						removeAdPurchased ();

					} else {
						// NOT AD PRODUCTS MUST CONSUME
						Console.WriteLine ("consumePurchase (purchase)");
						consumePurchase (purchase);
					}
				}
			} else {
				string titleMessage = "dialogtitle_purchase_restorefail";
				string message = "dialogmessage_purchase_restorefail";

				Mvx.Resolve<IUserInteraction> ().Alert (message, (Action)(null), titleMessage, "OK");
			}

		}

		/// <summary>
		/// Does the same as HandleOnProductPurchased, except that it does not copy the SKU into
		/// inAppPurchase.
		/// </summary>
		private void handleOnProductPurchased(int response, Purchase purchase, string purchaseData, string purchaseSignature)
		{
			BillingConnection.BillingHandler.OnProductPurchased -= handleOnProductPurchased;

			Console.WriteLine ("handleOnProductPurchased PurchaseState: " + purchase.PurchaseState.ToString());
			if (purchase.PurchaseState == PurchaseState.Purchased) {
				if ("findthecat2.noads" == purchase.ProductId) {
					removeAdPurchased ();
				} else {

					Console.WriteLine ("consumePurchase (purchase) from handleOnProductPurchased");
					consumePurchase (purchase);
				}
			}
		}
		
		private void removeAdPurchased () {
			
			// Acts only while ads are still shown, so restoring noads a second time changes
			// nothing and shows no dialog.
			if (settings.IsAdsVisibleSetting) {
				settings.IsAdsVisibleSetting = false;

				string titleMessage = "dialogtitle_purchase_removeads";
				string message = "dialogmessage_purchase_removeads";

				Mvx.Resolve<IUserInteraction> ().Alert (message, (Action)(null), titleMessage, "OK");
			}
		}

		private void consumePurchase (Purchase purchase)
		{
			// Consumption is done through the billing handler. Only on success does the app grant
			// the item, so a failed consume adds nothing.
			bool isConsumed = BillingConnection.BillingHandler.ConsumePurchase (purchase);
			if (isConsumed) {
				Console.WriteLine ("consumePurchase: " + purchase.ProductId);
				switch (purchase.ProductId) {
				case "findthecat2.answer":
					// Each consumed answer purchase adds exactly one, for example 3 answers become
					// 4. Other consumable SKUs only set ProductId and show the dialog.
					settings.AnswersSetting += 1;
					break;
				}
				Console.WriteLine ("ConsumePurchase() successful");
				ProductId = purchase.ProductId;

				string titleMessage = "dialogtitle_purchase_removeads";
				string message = "dialogmessage_purchase_consumable";

				Mvx.Resolve<IUserInteraction> ().Alert (message, (Action)(null), titleMessage, "OK");

			} else {
				ErrorMessage = string.Format (string.Format ("There was an error while consuming {0}. Please restart the app and return to this page again.", purchase.ProductId));
				IsError = true;
			}
		}


		protected override void OnStart () 
		{
			base.OnStart ();
			FlurryAgent.OnStartSession(this, "YOUR_FLURRY_API_KEY");
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			FlurryAgent.OnEndSession (this);
		}

		protected override void OnDestroy ()
		{
			// Disconnect runs before base.OnDestroy, while the billing connection is still
			// reachable through this activity.
			Disconnect ();
			base.OnDestroy ();
		}

		private void customizeInterface() 
		{
			CustomFont font = new CustomFont(this);
			font.SetFont (this.layout);
		}

		public InAppBillingServiceConnection BillingConnection {
			get { return billingConnection; }
		}

		/// <summary>
		/// The typed cast throws InvalidCastException if the bound view model is another type.
		/// </summary>
		public new FindTheCat.Core.ShopViewModel ViewModel
		{
			get { return (FindTheCat.Core.ShopViewModel)base.ViewModel; }
		}
	}
}
