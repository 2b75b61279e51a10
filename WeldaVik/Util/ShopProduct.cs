using System;
using QuizzleMeData;

namespace WeldaVik.Util
{
	/// <summary>
	/// A product as the store offers it on this device.
	/// </summary>
	public class ShopProduct
	{
		public ProductItemConfig ProductItemConfig;
		public bool IsAvailable;
		public decimal Price;
		public string CurrencyCode;
		public string CurrencySymbol;
	}

	/// <summary>
	/// The outcome of one purchase at the store.
	/// </summary>
	public class ShopTransaction
	{
		public decimal Price;
		public string ProductCode;
		public string CurrencyCode;
		public DateTime TransactionDate;
		public string TransactionId;
		public string TransactionRef;
		public bool IsSuccessful;
		public string ErrorMessage;
	}
}
