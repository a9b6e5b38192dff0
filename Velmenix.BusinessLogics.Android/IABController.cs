/*
 * Wraps Google Play in-app billing (Xamarin.InAppBilling) behind blocking static calls. Buy and
 * GetRestoredTransactions each open a connection through Start, do their work and close it with
 * Stop. Billing callbacks arrive asynchronously, so they report to the blocked caller through
 * static fields guarded by currentTransactionLock: they set the outcome and call Monitor.Pulse
 * while the caller sits in Monitor.Wait. Init supplies the Activity used to build the connection
 * and handler, and the host forwards activity results to ActivityResultProcess so the purchase
 * flow reaches the billing handler.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;

using Xamarin.InAppBilling;

using Miretra.Logger;

using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
  /// <summary>
  /// Outcome codes reported to callers; PurchaseOk (0) means success and PurchaseErrorUnknown (100)
  /// covers unmapped failures.
  /// </summary>
  public enum PurchaseError
  {
    PurchaseOk = 0,
    PurchaseCanceled = 1,
    PurchaseErrorBillingNotSupported = 2,
    PurchaseErrorSubscriptionsNotSupported = 3,
    PurchaseErrorBillingUnavailable = 4,
    PurchaseErrorDeveloperError = 5,
    PurchaseErrorItemAlreadyOwned = 6,
    PurchaseErrorItemNotOwned = 5,
    PurchaseErrorItemUnavailable = 5,
    PurchaseErrorGetProduct = 6,
    PurchaseErrorServiceConnect = 7,
    PurchaseErrorUnknown = 100
  }

  /// <summary>
  /// Result of Buy: transaction holds the matched Purchase on success and is null otherwise, while
  /// error and errorDescription come from whichever callback woke Buy or from Buy's own checks.
  /// </summary>
  public struct TransactionExtraInfo
  {
    public Purchase transaction;
    public bool failed;
    public PurchaseError error;
    public string errorDescription;
  }

  /// <summary>
  /// Result of GetRestoredTransactions; transactions stays null when no connection could be made.
  /// </summary>
  public struct RestoredTransactionsInfo
  {
    public IList<Purchase> transactions;
    public PurchaseError error;
    public string errorDescription;
  }

  public class IABController
  {
    #region Fields
    /// <summary>
    /// Passed to the connection and billing handler when Start creates them; replaced on every Init
    /// call.
    /// </summary>
    private static Activity _activity = null;
    private static IABController _instance = null;
    private static bool _initialized = false;
    private static object _lock_object = new object();

    private const string publicKey = @"YOUR_GOOGLE_PLAY_LICENSE_KEY";

    /// <summary>
    /// Created by Start and cleared by Stop, so each Buy or restore call gets a fresh connection
    /// and handler.
    /// </summary>
    private static InAppBillingServiceConnection _serviceConnection = null;
    private static InAppBillingHandler _billiingHandler = null;

    private static string oneTransactionIdentifier = null;

    /// <summary>
    /// One shared list that each GetRestoredTransactions call clears and refills.
    /// </summary>
    private static IList<Purchase> restoredTransactions = null;
    private static int restoredTransactionsError = BillingResult.OK;
    private static object restoredTransactionsListLock = new object();

    /// <summary>
    /// State handed from billing callbacks to Buy; read and written only under
    /// currentTransactionLock, which is also the monitor Buy waits on.
    /// </summary>
    private static Purchase currentTransaction = null;
    private static string currentTransactionPurchaseID = null;
    private static object currentTransactionLock = new object();
    private static PurchaseError currentTransactionError = PurchaseError.PurchaseOk;
    private static string currentTransactionErrorMessage = null;
    /// <summary>
    /// Monitor on which Start waits until the OnConnected handler pulses it.
    /// </summary>
    private static object connectionLock = new object();

    /// <summary>
    /// Filled by GetProductInfo and read by Buy once getProductInfoLock is pulsed.
    /// </summary>
    private static IList<Product> _availableProducts = null;
    #endregion

    public IABController()
    {
    }

    /// <summary>
    /// The first call creates the singleton and sets the flag under the lock; later calls only swap
    /// in the new activity.
    /// </summary>
    public static void Init(Activity activity)
    {
      if (_initialized) {
        _activity = activity;
        return;
      }

      lock(_lock_object){
        if (_instance == null) {
          _instance = new IABController();
        }
        _initialized = true;
        _activity = activity;
      }
    }

    public static void ActivityResultProcess(int requestCode, Result resultCode, Intent data)
    {
      Log.Error("XXXXX ActivityResultProcess XXXXX requestCode: " + requestCode.ToString() + ", resultCode: " + resultCode.ToString(), "");
      if (_serviceConnection == null || (!_serviceConnection.Connected)) {
        return;
      }

      // A cancelled activity is not passed to the billing handler, so Buy is woken here with
      // PurchaseCanceled and no transaction.
      if (resultCode == Result.Canceled) {
        lock (currentTransactionLock) {
          currentTransaction = null;
          currentTransactionError = PurchaseError.PurchaseCanceled;
          currentTransactionErrorMessage = "Google Play: покупка отменена";
          Monitor.Pulse(currentTransactionLock);
        }
      }
      else {
        _billiingHandler.HandleActivityResult(requestCode, resultCode, data);
      }
    }

    /// <summary>
    /// Returns true at once if already connected with a handler; otherwise it creates the
    /// connection, wires its events, blocks until connected or timed out, then builds the billing
    /// handler. The return value is the connection's Connected state.
    /// </summary>
    public static bool Start()
    {
      if (_serviceConnection != null && _serviceConnection.Connected && _billiingHandler != null) {
        return true;
      }

      if (_serviceConnection == null) {
        _serviceConnection = new InAppBillingServiceConnection(_activity, publicKey);
      }

      _serviceConnection.OnConnected += () => {
        lock (connectionLock) {
          Monitor.Pulse(connectionLock);
        }
        Log.Error("XXXXX Start XXXXX", "OnConnected");
      };

      _serviceConnection.OnInAppBillingError += (InAppBillingErrorType error, string message) => {
        lock (currentTransactionLock) {
          currentTransaction = null;
          if (error == InAppBillingErrorType.BillingUnavailable) {
            currentTransactionError = PurchaseError.PurchaseErrorBillingNotSupported;
          }
          else if (error == InAppBillingErrorType.SubscriptionNotSupported) {
            currentTransactionError = PurchaseError.PurchaseErrorSubscriptionsNotSupported;
          }
          else {
            currentTransactionError = PurchaseError.PurchaseErrorUnknown;
          }
          currentTransactionErrorMessage = "OnInAppBillingError: " + message + " (" + error.ToString() + ")";
          Monitor.Pulse(currentTransactionLock);
        }
        Log.Error("XXXXX Start XXXXX", "OnInAppBillingError");
      };

      _serviceConnection.OnDisconnected += () => {
        Log.Error("XXXXX Start XXXXX", "OnDisconnected");
      };

      // Connect runs while holding connectionLock, so an OnConnected handler on another thread can
      // only pulse after Wait has released the lock. After 20000 ms (20 s) the wait gives up and
      // Connected decides the outcome.
      lock (connectionLock) {
        _serviceConnection.Connect();
        Monitor.Wait(connectionLock, 20000);
      }

      if (_serviceConnection.Connected) {
        _billiingHandler = null;
        _billiingHandler = new InAppBillingHandler(_activity, _serviceConnection.Service, publicKey);

        // Maps the billing response code to a PurchaseError and a user message; for example,
        // BillingResult.ItemAlreadyOwned becomes PurchaseErrorItemAlreadyOwned (6) with the
        // "already bought" text.
        _billiingHandler.OnProductPurchasedError += (responseCode, sku) => {
          lock (currentTransactionLock) {
            currentTransaction = null;
            if (responseCode == BillingResult.BillingUnavailable) {
              currentTransactionErrorMessage = "Покупки в приложении недоступны";
              currentTransactionError = PurchaseError.PurchaseErrorBillingUnavailable;
            }
            else if (responseCode == BillingResult.DeveloperError) {
              currentTransactionErrorMessage = "Внутренняя системная ошибка (" + responseCode.ToString() + ")";
              currentTransactionError = PurchaseError.PurchaseErrorDeveloperError;
            }
            else if (responseCode == BillingResult.Error) {
              currentTransactionErrorMessage = "Внутренняя системная ошибка (" + responseCode.ToString() + ")";
              currentTransactionError = PurchaseError.PurchaseErrorUnknown;
            }
            else if (responseCode == BillingResult.ItemAlreadyOwned) {
              currentTransactionErrorMessage = "Этот продукт уже куплен в приложении";
              currentTransactionError = PurchaseError.PurchaseErrorItemAlreadyOwned;
            }
            else if (responseCode == BillingResult.ItemNotOwned) {
              currentTransactionErrorMessage = "Этот продукт еще не куплен в приложении";
              currentTransactionError = PurchaseError.PurchaseErrorDeveloperError;
            }
            else if (responseCode == BillingResult.ItemUnavailable) {
              currentTransactionErrorMessage = "Этот продукт не доступен для покупки";
              currentTransactionError = PurchaseError.PurchaseErrorDeveloperError;
            }
            else {
              currentTransactionErrorMessage = "OnProductPurchasedError (" + responseCode.ToString() + ")";
              currentTransactionError = PurchaseError.PurchaseErrorUnknown;
            }
            Monitor.Pulse(currentTransactionLock);
          }
          Log.Error("XXXXX _billiingHandler XXXXX", "OnProductPurchasedError");
        };

        // Only logs; the waiting Buy is woken by OnProductPurchaseCompleted instead.
        _billiingHandler.OnProductPurchased += (sku) => {
          lock (currentTransactionLock) {
            Log.Error("XXXXX _billiingHandler XXXXX", "OnProductPurchased: " + sku);
          }
        };

        _billiingHandler.InAppBillingProcesingError += (message) => {
          lock (currentTransactionLock) {
            currentTransaction = null;
            currentTransactionError = PurchaseError.PurchaseErrorUnknown;
            currentTransactionErrorMessage = "Google Play: невозможно совершить покупку";
            Monitor.Pulse(currentTransactionLock);
          }

          Log.Error("XXXXX _billiingHandler XXXXX", "InAppBillingProcesingError: " + message);
        };

        _billiingHandler.OnGetProductsError += (responseCode, ownedItems) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnGetProductsError");
        };

        _billiingHandler.OnInvalidOwnedItemsBundleReturned += (ownedItems) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnInvalidOwnedItemsBundleReturned");
        };

        // Success path: takes the purchase if its ProductId equals the requested ID and otherwise
        // searches owned products. The result is reported as PurchaseOk even when no match is
        // found, leaving transaction null.
        _billiingHandler.OnProductPurchaseCompleted += (response, purchase) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnProductPurchaseCompleted");
          
          lock (currentTransactionLock) {
            currentTransaction = null;
            if (purchase.ProductId.Equals(currentTransactionPurchaseID)) {
              currentTransaction = purchase;
            }
            else {
              var allBooksPurchases = _billiingHandler.GetPurchases(ItemType.Product);
              foreach (Xamarin.InAppBilling.Purchase it in allBooksPurchases) {
                // Compared against the lowercased ID, the same form Buy uses when querying and
                // matching products.
                if (it.ProductId.Equals(currentTransactionPurchaseID.ToLower())) {
                  currentTransaction = it;
                }
              }
            }

            currentTransactionError = PurchaseError.PurchaseOk;
            currentTransactionErrorMessage = string.Empty;
            Monitor.Pulse(currentTransactionLock);
          }
        };

        _billiingHandler.OnPurchaseConsumed += (token) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnPurchaseConsumed");
        };

        _billiingHandler.OnPurchaseConsumedError += (responseCode, token) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnPurchaseConsumedError");
        };

        _billiingHandler.OnPurchaseFailedValidation += (purchase) => {
          Log.Error("XXXXX _billiingHandler XXXXX", "OnPurchaseFailedValidation");
        };
      }

      return _serviceConnection.Connected;
    }

    /// <summary>
    /// Disconnects and drops both objects so the next Start rebuilds them and subscribes new event
    /// handlers.
    /// </summary>
    public static void Stop()
    {
      if (_serviceConnection != null) {
        _serviceConnection.Disconnect();
        _serviceConnection = null;
      }

      if (_billiingHandler != null) {
        _billiingHandler = null;
      }
    }

    /// <summary>
    /// Queries inventory for one product and then pulses getProductInfoLock to release Buy's wait.
    /// </summary>
    private async static Task GetProductInfo(string productID, string productType)
    {
      _availableProducts = await _billiingHandler.QueryInventoryAsync(new List<string>() { productID }, productType);

      lock (getProductInfoLock) {
        Monitor.Pulse(getProductInfoLock);
      }
    }

    private static object getProductInfoLock = new object();
    /// <summary>
    /// Blocking purchase: connects, looks up the product by lowercased ID, launches the Google Play
    /// purchase and waits for a callback to fill the shared fields. It then copies them into the
    /// result and disconnects. Connection failure, an empty product list or no matching product
    /// each return an error without starting a purchase.
    /// </summary>
    public static TransactionExtraInfo Buy(string PurchaseID, string purchaseType)
    {
      TransactionExtraInfo ret = new TransactionExtraInfo();

      ret.transaction = null;
      _availableProducts = null;

      if (!Start()) {
        ret.error = PurchaseError.PurchaseErrorServiceConnect;
        ret.errorDescription = "Невозможно связаться с сервисом Google Play";
        Stop();
        return ret;
      }

      // Both locks are held from here on; each Wait below releases only the lock it waits on.
      lock (currentTransactionLock) {
        lock (getProductInfoLock) {
          currentTransactionPurchaseID = PurchaseID;

          var t = GetProductInfo(PurchaseID.ToLower(), purchaseType);

          // Wakes on GetProductInfo's pulse or after 20000 ms; on timeout _availableProducts is
          // normally still null and the empty-list branch returns.
          Monitor.Wait(getProductInfoLock, 20000);
          Xamarin.InAppBilling.Product newProduct = null;

          if (_availableProducts == null || _availableProducts.Count == 0) {
            ret.error = PurchaseError.PurchaseErrorItemAlreadyOwned;
            ret.errorDescription = "Невозможно получить список доступных для покупки объектов";

            Stop();
            return ret;
          }

          // If several products match, the last one wins.
          foreach (Xamarin.InAppBilling.Product it in _availableProducts) {
            if (it.ProductId.Equals(PurchaseID.ToLower())) {
              newProduct = it;
            }
          }

          _availableProducts = null;

          if (newProduct != null) {
            // BuyProduct runs on a separate task so this thread can enter Wait and release
            // currentTransactionLock, which every result callback needs before it can pulse.
            Task fd = new Task(() => {
                _billiingHandler.BuyProduct(newProduct);
            });
            fd.Start();

            // No timeout: this returns only when a handler pulses, such as a cancelled activity
            // result, a connection billing error, a purchase error, a processing error or purchase
            // completion.
            Monitor.Wait(currentTransactionLock);

            ret.transaction = currentTransaction;
            ret.error = currentTransactionError;
            ret.errorDescription = currentTransactionErrorMessage;


            // Cleared so a later callback does not match against this purchase's ID.
            currentTransaction = null;
            currentTransactionPurchaseID = null;
          }
          else {
            ret.error = PurchaseError.PurchaseErrorDeveloperError;
            ret.errorDescription = "В сервисе Google Play указанный товар не найден";
          }
        }
     }

      // Reached on both the purchase and the product-not-found paths, so the connection never
      // outlives a Buy call.
      Stop();
      return ret;
    }

    public bool isProductReallyBought(string PurchaseID)
    {
      return false;
    }

    /// <summary>
    /// Collects all owned one-time products and subscriptions into one list, products first. For
    /// example, 2 products and 1 subscription give 3 entries. Disconnects before returning.
    /// </summary>
    public static RestoredTransactionsInfo GetRestoredTransactions()
    {
      IList<Purchase> inAppPurchases = null;
      IList<Purchase> subscriptionPurchases = null;
      RestoredTransactionsInfo ret = new RestoredTransactionsInfo();
      ret.transactions = null;
      ret.error = PurchaseError.PurchaseOk;

      if ((!Start()) || (_billiingHandler == null)) {
        ret.error = PurchaseError.PurchaseErrorServiceConnect;
        ret.errorDescription = "Невозможно связаться с сервисом Google Play";
        Stop();
        return ret;
      }
      if (_serviceConnection != null && _serviceConnection.Connected) {
        if (restoredTransactions == null) {
          restoredTransactions = new List<Purchase>();
        }
        else {
          restoredTransactions.Clear();
        }

        inAppPurchases = _billiingHandler.GetPurchases(ItemType.Product);
        subscriptionPurchases = _billiingHandler.GetPurchases(ItemType.Subscription);

        // Each list is added only when GetPurchases returned one; a null list adds nothing.
        if(inAppPurchases != null){
          foreach (Purchase purch in inAppPurchases) {
            restoredTransactions.Add(purch);
          }
        }

        if(subscriptionPurchases != null){
          foreach (Purchase purch in subscriptionPurchases) {
            restoredTransactions.Add(purch);
          }
        }

        // The returned list is the shared static instance, so a later call clears and refills the
        // list the caller holds.
        ret.transactions = restoredTransactions;
      }

      Stop();
      return ret;
    }
  }
}
