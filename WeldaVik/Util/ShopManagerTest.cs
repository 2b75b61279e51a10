using System;
using System.Globalization;

namespace WeldaVik.Util
{
	/// <summary>
	/// Shop manager of the builds without the store: it lists the configured products, and no
	/// purchase is ever paid.
	/// </summary>
	public class ShopManagerTest : ShopManager
	{
		/// <summary>
		/// Lists the configured products at 0.00, as the Android shop manager does, in the currency
		/// of the device's region.
		/// </summary>
		public override void GetProductData(ReceivedProductDataHandler ReceivedProductDataHandler)
		{
			base.GetProductData(ReceivedProductDataHandler);
			RegionInfo Region = RegionInfo.CurrentRegion;
			foreach (ShopProduct Product in Products.Values)
			{
				Product.Price = new decimal(0.00);
				Product.CurrencyCode = Region.ISOCurrencySymbol;
				Product.CurrencySymbol = Region.CurrencySymbol;
				Product.IsAvailable = true;
			}
			this.OnReceivedProductData();
		}

		/// <summary>
		/// Every purchase is answered on the UI thread as cancelled once the request has been shown,
		/// as the store answers an unpaid request.
		/// </summary>
		public override void PurchaseProduct(string ProductCode, PuchaseComplete OnPurchaseComplete)
		{
			base.PurchaseProduct(ProductCode, OnPurchaseComplete);
			UIDispatcher.GetInstance().InvokeDelay(TimeSpan.FromMilliseconds(250), () => OnTransactionFailed(new ShopTransaction()
			{
				ProductCode = ProductCode,
				IsSuccessful = false,
				ErrorMessage = "User Cancelled",
				TransactionDate = DateTime.Now
			}));
		}
	}
}
