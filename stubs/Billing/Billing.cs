// Stand-in for the market billing service: it answers every purchase request as cancelled by the user, so nothing is ever paid.
using Android.App;
using Android.Content;
using Android.OS;

namespace Billing
{
	public static class Security
	{
		public static string base64EncodedPublicKey;
	}

	public class Consts
	{
		public enum PurchaseState
		{
			PURCHASED
		}

		public enum ResponseCode
		{
			RESULT_OK,
			RESULT_USER_CANCELED
		}
	}

	public abstract class PurchaseObserver
	{
		internal readonly Handler Handler;

		protected PurchaseObserver(Activity activity, Handler handler)
		{
			Handler = handler;
		}

		public abstract void OnBillingSupported(bool supported, string type);
		public abstract void OnPurchaseStateChange(Consts.PurchaseState purchaseState, string itemId, string orderId, long purchaseTime, string developerPayload);
		public abstract void OnRequestPurchaseResponse(BillingService.RequestPurchase request, Consts.ResponseCode responseCode);
		public abstract void OnRestoreTransactionsResponse(BillingService.RestoreTransactions request, Consts.ResponseCode responseCode);
	}

	/// <summary>Holds the one observer the service answers; registering another replaces it.</summary>
	public static class ResponseHandler
	{
		internal static PurchaseObserver Observer;

		public static void Register(PurchaseObserver observer)
		{
			Observer = observer;
		}

		public static void Unregister(PurchaseObserver observer)
		{
			if (Observer == observer)
				Observer = null;
		}
	}

	public class BillingService
	{
		public class RequestPurchase
		{
			public readonly string ProductId;

			internal RequestPurchase(string productId)
			{
				ProductId = productId;
			}
		}

		public class RestoreTransactions
		{
		}

		public Context Context { get; set; }

		public bool CheckBillingSupportedMethod(string type)
		{
			PurchaseObserver observer = ResponseHandler.Observer;
			if (observer != null)
				observer.Handler.Post(() => observer.OnBillingSupported(true, type));
			return true;
		}

		/// <summary>
		/// The request reaches the store, and the store answers it unpaid once the app has shown the request
		/// (the user's time in the store's purchase screen).
		/// </summary>
		public bool RequestPurchaseMethod(string productId, string type, string developerPayload)
		{
			RequestPurchase request = new RequestPurchase(productId);
			PurchaseObserver observer = ResponseHandler.Observer;
			if (observer != null)
				observer.Handler.PostDelayed(() => observer.OnRequestPurchaseResponse(request, Consts.ResponseCode.RESULT_USER_CANCELED), 250);
			return true;
		}

		public void Unbind()
		{
		}
	}
}
