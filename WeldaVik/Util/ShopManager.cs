/*
 * Holds the platform-independent shop: a static registry for the one platform subclass, the
 * product list, and the callbacks for product data and purchases. GetProductData rebuilds Products
 * from the game config, and a platform subclass then fills in prices and calls
 * OnReceivedProductData. After a purchase the platform calls OnTransactionComplete, which records
 * it on the server, updates the user's wallet and coins, and only then invokes the purchase
 * callback. A failed purchase goes through OnTransactionFailed, which invokes the callback
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WeldaVik.Services;
using QuizzleMeData;

namespace WeldaVik.Util
{
    public class ShopManager
    {
        public delegate void PuchaseComplete(ShopTransaction ShopTransaction);

        /// <summary>
        /// Fetches the API singleton on each access rather than caching it.
        /// </summary>
        protected QuizzleMeClientApi QuizzleMeClientApi { get { return QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance(); } }
        private static ShopManager Instance = null;
        protected ApplicationContext ApplicationContext;

        public Dictionary<string, ShopProduct> Products;

        protected ReceivedProductDataHandler OnReceivedProductDataHandler;
        public delegate void ReceivedProductDataHandler(Dictionary<string, ShopProduct> Products);

        protected PuchaseComplete OnPurchaseComplete;

        public static void RegisterShopManager(ShopManager Instance)
        {
            // Overwrites any earlier registration; GetInstance returns null until this is called.
            ShopManager.Instance = Instance;
        }

        /// <summary>
        /// Get the Platform Instance of the Shop Manager
        /// The Platform calls RegisterShopManager to
        /// register the platform instance of the shop.
        /// </summary>
        /// <returns></returns>
        public static ShopManager GetInstance() { return ShopManager.Instance; }


        public static string GetPlatformProductCode(ProductItemConfig ProductItemConfig)
        {
            // Any device type other than "iOS" gets the Android code.
            if (DeviceInfo.GetInstance().DeviceType == "iOS")
            {
                return ProductItemConfig.iOSProductCode;
            }
            return ProductItemConfig.AndroidProductCode;
        }

        public static bool UserOwnsDurableProduct(ProductItemConfig ProductItemConfig)
        {
            List<string> PurchasedDurableProducts = ApplicationContext.GetInstance().QuizUser.Wallet.PurchasedDurableProducts;
            // Both platform codes are checked, so a durable bought on either platform counts as
            // owned.
            foreach (String ProductCode in new String[]{ProductItemConfig.AndroidProductCode, ProductItemConfig.iOSProductCode})
            {
                if (PurchasedDurableProducts.Contains(ProductCode))
                {
                    return true;
                }
            }
            return false;
        }

        protected Logger Log = new Logger(typeof(ShopManager).Name);

        public ShopManager()
        {
            ApplicationContext = ApplicationContext.GetInstance();
            // Seeds Products with only the pro product until GetProductData replaces the
            // dictionary.
            Products = new Dictionary<string, ShopProduct>()
            {
                {QuizzleMeMobileConstants.QuizzleMeProProductItemConfig.ProductCode, new ShopProduct()
                {
                    ProductItemConfig = QuizzleMeMobileConstants.QuizzleMeProProductItemConfig,
                    IsAvailable = true
                }}
            };
        }


        public virtual void GetProductData(ReceivedProductDataHandler ReceivedProductDataHandler)
        {
            this.OnReceivedProductDataHandler = ReceivedProductDataHandler;
            // A new dictionary replaces the old one, so products from earlier loads or from the
            // constructor are dropped.
            this.Products = new Dictionary<string, ShopProduct>();
            foreach (ProductItemConfig Product in ApplicationContext.ClientApiResponse.GameConfig.ProductsConfig.QuizzleMeDurableProducts)
            {
                // Durables the user already owns are left out, and on a repeated product code the
                // first config wins; the consumables below follow the same first-wins rule but are
                // never filtered by ownership.
                if (!this.Products.ContainsKey(Product.ProductCode) && !UserOwnsDurableProduct(Product))
                {
                    this.Products.Add(Product.ProductCode, new ShopProduct() { ProductItemConfig = Product });
                }
            }
            foreach (ProductItemConfig Product in ApplicationContext.ClientApiResponse.GameConfig.ProductsConfig.QuizzleMeConsumableProducts)
            {
                if (!this.Products.ContainsKey(Product.ProductCode))
                {
                    this.Products.Add(Product.ProductCode, new ShopProduct() { ProductItemConfig = Product });
                }
            }
        }

        public virtual void PurchaseProduct(string ProductCode, PuchaseComplete OnPurchaseComplete)
        {
            this.OnPurchaseComplete = OnPurchaseComplete;
        }


        public void OnReceivedProductData()
        {
            if (OnReceivedProductDataHandler != null)
            {
                OnReceivedProductDataHandler.Invoke(this.Products);
            }
        }

        /// <summary>
        /// Trigger your received transaction info
        /// via this method.
        /// </summary>
        /// <param name="ShopTransaction"></param>
        public void OnTransactionComplete(ShopTransaction ShopTransaction)
        {
            QuizzleMeClientApi.PurchaseProductTransaction(ShopTransaction, (r) =>
            {
                // The wallet returned by the server replaces the local one wholesale, and the coin
                // count is copied from it before the callback, so the caller sees updated
                // balances.
                ApplicationContext.QuizUser.Wallet = r.GetResult<QuizUserWallet>();
                ApplicationContext.QuizUserCoins = ApplicationContext.QuizUser.Wallet.Coins;
                if (OnPurchaseComplete != null)
                {
                    OnPurchaseComplete.Invoke(ShopTransaction);
                }
                return;
            });
        }

        public void OnTransactionFailed(ShopTransaction ShopTransaction)
        {
            // No server call is made; the same callback used for success receives the failed
            // transaction.
            if (OnPurchaseComplete != null)
            {
                OnPurchaseComplete.Invoke(ShopTransaction);
            }
        }
    }
}
