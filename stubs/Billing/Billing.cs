// Stand-in for the market billing service: it answers every purchase request as cancelled by the user, so nothing is ever paid.
using System.Collections.Generic;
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

	public static class ResponseHandler
	{
		internal static readonly List<PurchaseObserver> Observers = new List<PurchaseObserver>();

		public static void Register(PurchaseObserver observer)
		{
			if (!Observers.Contains(observer))
				Observers.Add(observer);
		}

		public static void Unregister(PurchaseObserver observer)
		{
			Observers.Remove(observer);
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
			foreach (PurchaseObserver observer in ResponseHandler.Observers.ToArray())
				observer.Handler.Post(() => observer.OnBillingSupported(true, type));
			return true;
		}

		/// <summary>The request reaches the store, and the store answers it unpaid.</summary>
		public bool RequestPurchaseMethod(string productId, string type, string developerPayload)
		{
			RequestPurchase request = new RequestPurchase(productId);
			foreach (PurchaseObserver observer in ResponseHandler.Observers.ToArray())
				observer.Handler.Post(() => observer.OnRequestPurchaseResponse(request, Consts.ResponseCode.RESULT_USER_CANCELED));
			return true;
		}

		public void Unbind()
		{
		}
	}
}
