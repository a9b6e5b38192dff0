// Stand-in for the Google Play billing service (the Xamarin.InAppBilling component): only what the app calls.
// It answers unpaid: nothing is owned, products can be listed, and a purchase comes back to the activity as
// cancelled. Only a test's own call (InAppBillingHandler.PayNextPurchase) makes the next purchase complete as paid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
    public static class BillingResult
    {
        public const int OK = 0;
        public const int BillingUnavailable = 3;
        public const int ItemUnavailable = 4;
        public const int DeveloperError = 5;
        public const int Error = 6;
        public const int ItemAlreadyOwned = 7;
        public const int ItemNotOwned = 8;
    }

    public static class ItemType
    {
        public const string Product = "inapp";
        public const string Subscription = "subs";
    }

    public enum InAppBillingErrorType
    {
        BillingUnavailable,
        SubscriptionNotSupported
    }

    public class Product
    {
        public string ProductId { get; set; }

        internal string Type { get; set; }
    }

    public class Purchase
    {
        public string OrderId { get; set; }

        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        internal string Type { get; set; }
    }

    public delegate void OnConnectedDelegate();
    public delegate void OnDisconnectedDelegate();
    public delegate void OnInAppBillingErrorDelegate(InAppBillingErrorType error, string message);

    /// <summary>
    /// The connection to the billing service; it connects at once.
    /// </summary>
    public class InAppBillingServiceConnection
    {
        public InAppBillingServiceConnection(Activity activity, string publicKey)
        {
        }

        public event OnConnectedDelegate OnConnected;
        public event OnDisconnectedDelegate OnDisconnected;
        public event OnInAppBillingErrorDelegate OnInAppBillingError;

        public bool Connected { get; private set; }

        public object Service { get; private set; }

        /// <summary>
        /// As Android's service binding, the connection is reported later, on another thread.
        /// </summary>
        public void Connect()
        {
            Connected = true;
            Service = this;
            Task.Run(() => { if (OnConnected != null) OnConnected(); });
        }

        public void Disconnect()
        {
            Connected = false;
            if (OnDisconnected != null)
                OnDisconnected();
        }
    }

    public delegate void InAppBillingProcesingErrorDelegate(string message);
    public delegate void OnGetProductsErrorDelegate(int responseCode, Bundle ownedItems);
    public delegate void OnInvalidOwnedItemsBundleReturnedDelegate(Bundle ownedItems);
    public delegate void OnProductPurchaseCompletedDelegate(int response, Purchase purchase);
    public delegate void OnProductPurchasedDelegate(string sku);
    public delegate void OnProductPurchasedErrorDelegate(int responseCode, string sku);
    public delegate void OnPurchaseConsumedDelegate(string token);
    public delegate void OnPurchaseConsumedErrorDelegate(int responseCode, string token);
    public delegate void OnPurchaseFailedValidationDelegate(Purchase purchase);

    /// <summary>
    /// Lists products, buys them through the purchase screen (whose result comes back to the activity) and keeps
    /// what is owned.
    /// </summary>
    public class InAppBillingHandler
    {
        const int PurchaseRequestCode = 1001;

        static readonly List<Purchase> owned = new List<Purchase>();
        static Purchase payment;
        static Purchase pending;

        readonly Activity activity;

        public InAppBillingHandler(Activity activity, object billingService, string publicKey)
        {
            this.activity = activity;
        }

        public event InAppBillingProcesingErrorDelegate InAppBillingProcesingError;
        public event OnGetProductsErrorDelegate OnGetProductsError;
        public event OnInvalidOwnedItemsBundleReturnedDelegate OnInvalidOwnedItemsBundleReturned;
        public event OnProductPurchaseCompletedDelegate OnProductPurchaseCompleted;
        public event OnProductPurchasedDelegate OnProductPurchased;
        public event OnProductPurchasedErrorDelegate OnProductPurchasedError;
        public event OnPurchaseConsumedDelegate OnPurchaseConsumed;
        public event OnPurchaseConsumedErrorDelegate OnPurchaseConsumedError;
        public event OnPurchaseFailedValidationDelegate OnPurchaseFailedValidation;

        /// <summary>
        /// For tests only: the next purchase completes as paid, with this order id and purchase token.
        /// </summary>
        public static void PayNextPurchase(string orderId, string purchaseToken)
        {
            lock (owned)
                payment = new Purchase { OrderId = orderId, PurchaseToken = purchaseToken };
        }

        /// <summary>
        /// Every product asked for can be bought; the answer comes after the store's round trip.
        /// </summary>
        public async Task<IList<Product>> QueryInventoryAsync(List<string> skuList, string itemType)
        {
            await Task.Delay(50);
            return skuList.Select(sku => new Product { ProductId = sku, Type = itemType }).ToList();
        }

        /// <summary>
        /// The purchase screen answers the activity: paid only when a test asked for it, else cancelled.
        /// </summary>
        public void BuyProduct(Product product)
        {
            Result result = Result.Canceled;
            lock (owned)
            {
                if (payment != null)
                {
                    pending = payment;
                    pending.ProductId = product.ProductId;
                    pending.Type = product.Type;
                    payment = null;
                    result = Result.Ok;
                }
            }
            Instrumentation.CallActivityOnResult(activity, PurchaseRequestCode, result, null);
        }

        public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            Purchase purchase;
            lock (owned)
            {
                purchase = pending;
                pending = null;
                if (purchase != null && resultCode == Result.Ok)
                    owned.Add(purchase);
            }
            if (purchase == null || resultCode != Result.Ok)
            {
                if (OnProductPurchasedError != null)
                    OnProductPurchasedError(BillingResult.Error, purchase == null ? null : purchase.ProductId);
                return;
            }
            if (OnProductPurchaseCompleted != null)
                OnProductPurchaseCompleted(BillingResult.OK, purchase);
        }

        public IList<Purchase> GetPurchases(string itemType)
        {
            lock (owned)
                return owned.Where(p => p.Type == itemType).ToList();
        }
    }
}
