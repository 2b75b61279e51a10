// ----------------------
// ShopTestController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;


namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Runs a shop flow through a ShopManager obtained in the constructor. In GetProducts it
    /// requests product data, and in RequestPurchase it buys Model.PurchaseProductCode. Both calls
    /// take a callback, and the state change is made in that callback rather than in Load. When the
    /// state changes therefore depends on when ShopManager invokes the callback.
    /// </summary>
    public class ShopTestController : QuizzleMeTestController<ShopState, ShopStateType>, IShopController, IMXController
    {
        /// <summary>
        /// Set once in the constructor and used by both the product branch and the purchase branch
        /// of Load.
        /// </summary>
        protected Util.ShopManager ShopManager;

        public ShopTestController() : base ()
        {
            // Initialise the shop manager during startup
            ShopManager = Util.ShopManager.GetInstance();
        }

        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == ShopStateType.Create)
            {
            }
            // Starts a plain if, not else-if, but Create and GetProducts are exclusive so only
            // one branch runs.
            if (Model.State == ShopStateType.GetProducts)
            {
                ShopManager.GetProductData(delegate(Dictionary<string, Util.ShopProduct> products)
                {
                    // The dictionary passed back replaces Model.Products as a whole before the
                    // move to RecievedProducts, so the products are in place when the state moves
                    // on.
                    Model.Products = products;
                    ChangeState(ShopStateType.RecievedProducts);
                });
            }
            else if (Model.State == ShopStateType.RecievedProducts)
            {
            }
            else if (Model.State == ShopStateType.View)
            {
            }
            else if (Model.State == ShopStateType.RequestPurchase)
            {
                ShopManager.PurchaseProduct(Model.PurchaseProductCode, delegate(Util.ShopTransaction ShopTransaction)
                {
                    // Only IsSuccessful decides the outcome: true leads to PurchaseComplete, and
                    // anything else leads to PurchaseFailed.
                    if (ShopTransaction.IsSuccessful == true)
                    {
                        ChangeState(ShopStateType.PurchaseComplete);

                    }
                    else
                    {
                        ChangeState(ShopStateType.PurchaseFailed);
                    }
                });
            }
            else if (Model.State == ShopStateType.PurchaseComplete)
            {
            }
            else if (Model.State == ShopStateType.PurchaseFailed)
            {
            }
            return string.Empty;
        }
    }
}
