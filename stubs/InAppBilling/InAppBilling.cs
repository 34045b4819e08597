// Stand-in for Xamarin.InAppBilling and the store behind it. The store's purchase screen answers unpaid; a product is
// owned on this device only through a test's own call to Own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
	public enum PurchaseState { Purchased = 0, Canceled = 1, Refunded = 2 }

	public class Product
	{
		public string ProductId { get; set; }
	}

	public class Purchase
	{
		public string ProductId { get; set; }
		public string PurchaseToken { get; set; }
		public PurchaseState PurchaseState { get; set; }
	}

	public class InAppBillingServiceConnection
	{
		readonly Activity activity;

		public InAppBillingServiceConnection (Activity activity, string publicKey)
		{
			this.activity = activity;
		}

		public bool Connected { get; private set; }
		public InAppBillingHandler BillingHandler { get; private set; }
		public event Action OnConnected;

		// Binds to the store later, on the main loop, as a service connection does.
		public void Connect ()
		{
			Application.SynchronizationContext.Post (_ => {
				BillingHandler = new InAppBillingHandler (activity);
				Connected = true;
				OnConnected?.Invoke ();
			}, null);
		}

		public void Disconnect ()
		{
			Connected = false;
		}
	}

	public class InAppBillingHandler
	{
		const int purchaseRequestCode = 1001;
		const int itemAlreadyOwned = 7, itemNotOwned = 8;
		static readonly ConditionalWeakTable<Context, List<Purchase>> accounts = new ConditionalWeakTable<Context, List<Purchase>> ();
		readonly Activity activity;
		string pendingProductId;

		internal InAppBillingHandler (Activity activity)
		{
			this.activity = activity;
		}

		// The purchases that this device's account owns.
		static List<Purchase> owned {
			get { return accounts.GetOrCreateValue (Application.Context); }
		}

		// For tests only: this device's account owns the product.
		public static void Own (string productId)
		{
			owned.Add (new Purchase { ProductId = productId, PurchaseToken = Guid.NewGuid ().ToString (), PurchaseState = PurchaseState.Purchased });
		}

		public event Action<int, Purchase, string, string> OnProductPurchased;
		public event Action<int, string> OnProductPurchasedError;
		public event Action<int, Bundle> OnGetProductsError;
		public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;
		public event Action<int, string> OnPurchaseConsumedError;
		public event Action<string> InAppBillingProcesingError;

		public Task<IList<Product>> QueryInventoryAsync (IList<string> skuList, string itemType)
		{
			return Task.FromResult<IList<Product>> (skuList.Select (id => new Product { ProductId = id }).ToList ());
		}

		// Opens the store's purchase screen, unless the product is owned already.
		public void BuyProduct (Product product)
		{
			if (owned.Any (p => p.ProductId == product.ProductId)) {
				OnProductPurchasedError?.Invoke (itemAlreadyOwned, product.ProductId);
				return;
			}
			pendingProductId = product.ProductId;
			activity.StartActivityForResult (new Intent (activity, typeof (PurchaseActivity)), purchaseRequestCode);
		}

		public void HandleActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (requestCode == purchaseRequestCode && resultCode != Result.Ok)
				OnProductPurchasedError?.Invoke (data.GetIntExtra ("RESPONSE_CODE", 0), pendingProductId);
		}

		public IList<Purchase> GetPurchases (string itemType)
		{
			return owned.ToList ();
		}

		public bool ConsumePurchase (Purchase purchase)
		{
			if (owned.RemoveAll (p => p.PurchaseToken == purchase.PurchaseToken) > 0)
				return true;
			OnPurchaseConsumedError?.Invoke (itemNotOwned, purchase.PurchaseToken);
			return false;
		}
	}

	// The store's purchase screen: the user leaves without paying.
	public class PurchaseActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (Result.Canceled, new Intent ().PutExtra ("RESPONSE_CODE", 1));
			Finish ();
		}
	}
}
