using Android.OS;

using MonoCross.Utilities;

namespace com.android.vending.billing {
	// This is the main interface of the In-App Purchase API
	// ref : https://developer.android.com/guide/market/billing/api-ref/com/android/vending/billing/IMarketBillingService.html
	internal interface IMarketBillingService : global::Android.OS.IInterface
  	{
		/// <summary>
		/// Sends one request Bundle to the store's billing service and returns the Bundle it
		/// replies with.
		/// </summary>
		global::Android.OS.Bundle SendBillingRequest (global::Android.OS.Bundle bundle);
	}
}
