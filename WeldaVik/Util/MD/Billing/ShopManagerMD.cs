/*
 * Connects the shared shop to the Android market billing service: the constructor stores the
 * public key, creates the service and registers a QMPurchaseObserver, which turns billing
 * callbacks into ShopTransaction objects handed back to the shop. Each purchase records which shop
 * product code it used for a market product id, and the observer reads that map to find the
 * product when the purchase state changes. Product data is filled locally with zero prices and the
 * device's default currency. Successful purchases go through OnTransactionComplete, and cancelled
 * or other failed requests go through OnTransactionFailed.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.App;
using Javax.Crypto;
using System.Security;
using Java.Security;
using Java.Security.Spec;
using QuizzleMeData;
using WeldaVik.Services;

namespace WeldaVik.Util.MD.Billing
{
    public class ShopManagerMD : ShopManager
    {
        public global::Billing.BillingService BillingService;

        protected QMPurchaseObserver PurchaseObserver;

        protected Android.OS.Handler Handler;

        /// <summary>
        /// Maps a market product id to the shop product code it was bought under; filled by
        /// PurchaseProduct and read by QMPurchaseObserver.OnPurchaseStateChange.
        /// </summary>
        public Dictionary<string, string> ProductIdShopCodePair;

        protected List<string> OwnedItems = new List<string>();

        public ShopManagerMD(Android.Content.Context context, String key)
        {
            // The key goes into a static field, so every ShopManagerMD in the process shares it
            // and the last one constructed wins.
            global::Billing.Security.base64EncodedPublicKey = key;
            InitialRegisterContext(context);
           
        }

        public void InitialRegisterContext(Android.Content.Context context)
        {

            // A Handler built with no arguments is tied to the calling thread's looper, so this
            // must run on a thread that has one, normally the UI thread.
            Handler = new Android.OS.Handler();
            // If the context is not an Activity, the cast yields null and the observer is given a
            // null activity.
            PurchaseObserver = new QMPurchaseObserver(this, context as Activity, Handler);
            BillingService = new global::Billing.BillingService();
            BillingService.Context = context;
            ProductIdShopCodePair = new Dictionary<string, string>();
            // The observer is registered before the billing-supported check so it is in place to
            // receive that reply in OnBillingSupported.
            global::Billing.ResponseHandler.Register(PurchaseObserver);
            BillingService.CheckBillingSupportedMethod("inapp");
         

        }

        public void UnRegisterContext()
        {
            global::Billing.ResponseHandler.Unregister(PurchaseObserver);
        }

        public void RegisterObserver()
        {
            global::Billing.ResponseHandler.Register(PurchaseObserver);
        }

        public void UnbindService()
        {
            BillingService.Unbind();
        }

        // The market billing service reports purchases to the PurchaseObserver, not through activity results.
        public void MDHandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public override void GetProductData(ReceivedProductDataHandler ReceivedProductDataHandler)
        {
            // The base call must run first: it stores the handler and rebuilds Products, which the
            // loop below then fills in.
            base.GetProductData(ReceivedProductDataHandler);
            foreach (ShopProduct Product in Products.Values)
            {
                Product.Price = new decimal(0.00);
                Product.CurrencyCode = Java.Util.Currency.GetInstance(Java.Util.Locale.Default).CurrencyCode;
                Product.CurrencySymbol = Java.Util.Currency.GetInstance(Java.Util.Locale.Default).Symbol;
                Product.IsAvailable = true;
            }
            this.OnReceivedProductData();
        }


        public override void PurchaseProduct(string ProductCode, PuchaseComplete OnPurchaseComplete)
        {
            base.OnPurchaseComplete = OnPurchaseComplete;

            Android.Util.Log.Debug("shopmanager", "shopmanager - purchase product called");
            // Throws KeyNotFoundException if ProductCode was not loaded into Products by
            // GetProductData.
            string ProductId = Products[ProductCode].ProductItemConfig.AndroidProductCode;
            // If two shop codes share one market id, the later purchase overwrites the mapping.
            ProductIdShopCodePair[ProductId] = ProductCode;
            BillingService.RequestPurchaseMethod(
                ProductId,
                "inapp",
                null);

        }
    }


    public class QMPurchaseObserver : global::Billing.PurchaseObserver
    {
        protected ShopManagerMD ShopManager;

        public QMPurchaseObserver(ShopManagerMD ShopManager, Activity activity, Handler handler)
            : base(activity, handler)
        {
            this.ShopManager = ShopManager;
        }

        public override void OnBillingSupported(bool supported, string type)
        {
            if (type == null || type.Equals("inapp"))
            {
                if (supported)
                {
                    return;
                }
            }
        }

        public override void OnPurchaseStateChange(global::Billing.Consts.PurchaseState purchaseState, string itemId,
                string orderId, long purchaseTime, string developerPayload)
        {
            if (purchaseState == global::Billing.Consts.PurchaseState.PURCHASED)
            {
                // Reverse-maps the market item id through ProductIdShopCodePair; an item id not
                // requested through PurchaseProduct on this instance throws KeyNotFoundException.
                ShopProduct ShopProduct = ShopManager.Products[ShopManager.ProductIdShopCodePair[itemId]];

                // Price and currency come from the locally filled ShopProduct, and TransactionRef
                // is the current tick count as text.
                ShopTransaction ShopTransaction = new ShopTransaction()
                {
                    Price = ShopProduct.Price,
                    ProductCode = ShopProduct.ProductItemConfig.ProductCode,
                    CurrencyCode = ShopProduct.CurrencyCode,
                    TransactionDate = DateTime.Now,
                    TransactionId = orderId,
                    TransactionRef = DateTime.Now.Ticks.ToString(),
                    IsSuccessful = true
                };

                ShopManager.OnTransactionComplete(ShopTransaction);
            }
            
        }

        public override void OnRequestPurchaseResponse(global::Billing.BillingService.RequestPurchase request,
            global::Billing.Consts.ResponseCode responseCode)
        {
            // Success needs no action here; it is reported later through OnPurchaseStateChange.
            if (responseCode == global::Billing.Consts.ResponseCode.RESULT_OK)
            {
                return;
            }
            else if (responseCode == global::Billing.Consts.ResponseCode.RESULT_USER_CANCELED)
            {
                // Failures invoke the same OnPurchaseComplete callback through
                // OnTransactionFailed, so callers tell outcomes apart by IsSuccessful.
                ShopTransaction ShopTransaction = new ShopTransaction()
                {
                    IsSuccessful = false,
                    ErrorMessage = "User Cancelled",
                    TransactionDate = DateTime.Now,
                };
                ShopManager.OnTransactionFailed(ShopTransaction);
                return;
            }
            else
            {
                //error
                ShopTransaction ShopTransaction = new ShopTransaction()
                {
                    IsSuccessful = false,
                    ErrorMessage = "User Cancelled",
                    TransactionDate = DateTime.Now,
                };
                ShopManager.OnTransactionFailed(ShopTransaction);
            }
        }

        public override void OnRestoreTransactionsResponse(global::Billing.BillingService.RestoreTransactions request,
            global::Billing.Consts.ResponseCode responseCode)
        {

        }
    }
}
