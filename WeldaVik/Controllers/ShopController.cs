/*
 * Runs the store screen as a state machine, where each Load carries out the step for the model's
 * current state. Fetching products races a ten-second timer, and whichever finishes first decides
 * between RecievedProducts and Timeout. A purchase request moves to PurchaseComplete or
 * PurchaseFailed from its callback, and each of those steps is logged to analytics.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Services;
using QuizzleMeData;
using WeldaVik.Model;
using MonoCross.Cache;
using MonoCross;
using MonoCross.Navigation;
using WeldaVik.Util;

namespace WeldaVik.Controllers
{
	public class ShopController : QuizzleMeController<ShopState, ShopStateType>, IShopController
	{
		protected ShopManager ShopManager;

		public ShopController()
		{
			this.ShopManager = ShopManager.GetInstance();
		}

		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			switch (Model.State)
			{
				case ShopStateType.GetProducts:
					// Get Products
					ShopManager.GetProductData((Dictionary<string, ShopProduct> products) =>
					{
						Model.Products = products;
						// The timer may already have switched to Timeout. The products are still
						// stored, but the state is left alone so the error alert is not replaced.
						if (Model.State != ShopStateType.Timeout)
							ChangeState(ShopStateType.RecievedProducts);
					});
					UIDispatcher.InvokeDelay(TimeSpan.FromSeconds(10), () =>
					{
						// This only takes effect when no product data has arrived yet, because the
						// callback moves the state away from GetProducts.
						if (Model.State == ShopStateType.GetProducts)
							ChangeState(ShopStateType.Timeout);
					});
					break;
				case ShopStateType.RecievedProducts:
					break;
				case ShopStateType.Timeout:
					Model.ShowOnLoadAlert =
						new AlertInfo()
						{
							AlertText = "Could not contact the store",
							Header = "Error",
							OKButtonText = "Back",
							OnOKButton = (object a, EventArgs b) => Navigate("Main Menu"),

						};
					break;
				case ShopStateType.View:
					break;
				case ShopStateType.RequestPurchase:
					// This Show event pairs with the Ok or Cancel event logged once the purchase
					// callback moves to PurchaseComplete or PurchaseFailed.
					this.Analytics.TrackEvent(TrackingCategory.BuyProductDialog, TrackingEventDialogAction.Show, Model.PurchaseProductCode);
					ShopManager.PurchaseProduct(Model.PurchaseProductCode, (ShopTransaction) =>
					{
						ChangeState(ShopTransaction.IsSuccessful ? ShopStateType.PurchaseComplete : ShopStateType.PurchaseFailed);
					});
					break;
				case ShopStateType.PurchaseComplete:
					this.Analytics.TrackEvent(TrackingCategory.BuyProductDialog, TrackingEventDialogAction.Ok, Model.PurchaseProductCode);
					break;
				case ShopStateType.PurchaseFailed:
					this.Analytics.TrackEvent(TrackingCategory.BuyProductDialog, TrackingEventDialogAction.Cancel, Model.PurchaseProductCode);
					break;
			}

			return "";
		}
	}
}
