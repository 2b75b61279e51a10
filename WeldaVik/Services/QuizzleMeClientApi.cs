/*
 * Turns each game action of a player into one JSON-RPC request: every public method packs a token
 * and its arguments, in the order the server method takes them, into an object array and hands it
 * to Call. Call sends it through the inherited RpcClient without waiting and wraps the reply or
 * failure in a QuizzleMeApiResponse for DispatchCallback. The user token and the refresh times
 * both live in the ApplicationContext singleton. GetQuizUserGameState records refresh times before
 * the caller's handler runs, and PurchaseProductTransaction builds the sent transaction from the
 * shop's product config.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Services
{
	/// <summary>
	/// Client for the game's web service calls of a player. Logging in and creating an account
	/// carry the system token; every other call carries the logged-in user's token.
	/// </summary>
	public class QuizzleMeClientApi : QuizzleMeBaseApi<QuizzleMeClientApi>
	{
		/// <summary>
		/// The URL goes to the base class, which RpcClient, DispatchCallback and SYSTEM_AUTHTOKEN
		/// all come from.
		/// </summary>
		public QuizzleMeClientApi(string Url) : base (Url)
		{
		}

		/// <summary>
		/// Read afresh on every call, so a new login's token is used at once; with no QuizUser or
		/// Credentials set, the read throws before any request goes out.
		/// </summary>
		private string UserAuthToken
		{
			get { return ApplicationContext.GetInstance().QuizUser.Credentials.AuthToken; }
		}

		/// <summary>
		/// The two false arguments are the Synchronous and KeepAlive flags of JsonRpcClient.Call,
		/// so the request runs on its own thread and the connection is closed after it.
		/// </summary>
		private void Call(string Method, object[] Params, QuizzleMeApiResponseHandler Callback)
		{
			RpcClient.Call(
				Method,
				Params,
				delegate(JsonRpcRequest rpcRequest, JsonRpcResponse rpcResponse, Exception ex)
				{
					// The request object is dropped; handlers see only the response and exception,
					// and on a transport failure the response is null while the exception is set.
					DispatchCallback(Callback, new QuizzleMeApiResponse(rpcResponse, ex));
				},
				false,
				false
			);
		}

		public void Login(string Username, string Password, QuizzleMeApiResponseHandler Callback)
		{
			// The user has no token yet, so the system token goes first, with username and
			// password after it in the position the server method expects.
			Call("login", new object[] { SYSTEM_AUTHTOKEN, Username, Password }, Callback);
		}

		public void CreateQuizUser(string Username, string Email, string Password, QuizzleMeApiResponseHandler Callback)
		{
			Call("createQuizUser", new object[] { SYSTEM_AUTHTOKEN, Username, Email, Password }, Callback);
		}

		public void CreateAnonQuizUser(string Password, QuizzleMeApiResponseHandler Callback)
		{
			Call("createAnonQuizUser", new object[] { SYSTEM_AUTHTOKEN, Password }, Callback);
		}

		public void CreateFBQuizUser(string FacebookId, string Email, string DisplayName, string PictureUrl, string Username, string Password, QuizzleMeApiResponseHandler Callback)
		{
			Call("createFBQuizUser", new object[] { SYSTEM_AUTHTOKEN, FacebookId, Email, DisplayName, PictureUrl, Username, Password }, Callback);
		}

		/// <summary>
		/// Always asks the server, so a refresh is never stale. Each answer moves the last two
		/// refresh times on.
		/// </summary>
		public void GetQuizUserGameState(QuizzleMeApiResponseHandler Callback, bool ForceRefresh)
		{
			// The caller's handler is wrapped so the refresh times are updated before it runs.
			Call("getQuizUserGameState", new object[] { UserAuthToken }, r =>
			{
				if (r.Status == ResponseStatusType.OK)
				{
					ApplicationContext applicationContext = ApplicationContext.GetInstance();
					// The newest time becomes the older one. Trace: with (T1, T2) stored, an OK
					// answer at T3 stores (T2, T3); the very first OK answer, with nothing stored,
					// stores (DateTime.MinValue, now).
					DateTime previous = applicationContext.LastTwoRefreshTimes == null ? DateTime.MinValue : applicationContext.LastTwoRefreshTimes.Item2;
					applicationContext.LastTwoRefreshTimes = Tuple.Create(previous, DateTime.Now);
				}
				// A failed answer leaves the times as they were; the handler runs either way, and
				// a null handler is allowed here, so the call can be made just to move the times
				// on.
				if (Callback != null)
				{
					Callback(r);
				}
			});
		}

		public void CreateRandomQuizUserGame(QuizzleMeApiResponseHandler Callback)
		{
			Call("createRandomQuizUserGame", new object[] { UserAuthToken }, Callback);
		}

		public void CreateQuizUserGame(string OpponentQuizUserId, QuizzleMeApiResponseHandler Callback)
		{
			Call("createQuizUserGame", new object[] { UserAuthToken, OpponentQuizUserId }, Callback);
		}

		public void AbortQuizUserGame(string QuizUserGameId, QuizzleMeApiResponseHandler Callback)
		{
			Call("abortQuizUserGame", new object[] { UserAuthToken, QuizUserGameId }, Callback);
		}

		public void CloseQuizUserGame(string QuizUserGameId, QuizzleMeApiResponseHandler Callback)
		{
			Call("closeQuizUserGame", new object[] { UserAuthToken, QuizUserGameId }, Callback);
		}

		public void GetRandomQuizCategories(string OpponentQuizUserId, QuizzleMeApiResponseHandler Callback)
		{
			Call("getRandomQuizCategories", new object[] { UserAuthToken, OpponentQuizUserId }, Callback);
		}

		public void GetQuiz(string QuizId, QuizzleMeApiResponseHandler Callback)
		{
			Call("getQuiz", new object[] { UserAuthToken, QuizId }, Callback);
		}

		public void GetRandomQuiz(string OpponentQuizUserId, string CategoryId, string SubCategoryId, QuizzleMeApiResponseHandler Callback)
		{
			Call("getRandomQuiz", new object[] { UserAuthToken, OpponentQuizUserId, CategoryId, SubCategoryId }, Callback);
		}

		public void SaveQuizUserGameResult(string QuizUserGameId, QuizResult QuizResult, QuizzleMeApiResponseHandler Callback)
		{
			Call("saveQuizUserGameResult", new object[] { UserAuthToken, QuizUserGameId, QuizResult }, Callback);
		}

		public void SaveSinglePlayerResult(QuizResult QuizResult, QuizzleMeApiResponseHandler Callback)
		{
			Call("saveSinglePlayerResult", new object[] { UserAuthToken, QuizResult }, Callback);
		}

		public void GetQuizUserCategoryStats(string CategoryId, QuizzleMeApiResponseHandler Callback)
		{
			Call("getQuizUserCategoryStats", new object[] { UserAuthToken, CategoryId }, Callback);
		}

		public void GetCategoryLeaderboard(string CategoryId, string SubCategoryId, QuizzleMeApiResponseHandler Callback)
		{
			Call("getCategoryLeaderboard", new object[] { UserAuthToken, CategoryId, SubCategoryId }, Callback);
		}

		public void GetCategoryFriendsLeaderboard(string CategoryId, string SubCategoryId, string[] QuizUserIds, QuizzleMeApiResponseHandler Callback)
		{
			Call("getCategoryFriendsLeaderboard", new object[] { UserAuthToken, CategoryId, SubCategoryId, QuizUserIds }, Callback);
		}

		public void GetQuizUserInfos(List<QuizUserInfo> QuizUserInfos, QuizzleMeApiResponseHandler Callback)
		{
			// The whole list goes as one parameter; FacebookManagerMD sends its friends through
			// here and reads a list of QuizUserInfo back.
			Call("getQuizUserInfos", new object[] { UserAuthToken, QuizUserInfos }, Callback);
		}

		public void InviteQuizUserInfos(List<QuizUserInfo> QuizUserInfos, QuizzleMeApiResponseHandler Callback)
		{
			Call("inviteQuizUserInfos", new object[] { UserAuthToken, QuizUserInfos }, Callback);
		}

		public void AddQuizUserGameComment(string QuizUserGameId, string Comment, QuizzleMeApiResponseHandler Callback)
		{
			Call("addQuizUserGameComment", new object[] { UserAuthToken, QuizUserGameId, Comment }, Callback);
		}

		public void AddQuizUserFeedback(string Subject, string Content, QuizzleMeApiResponseHandler Callback)
		{
			Call("addQuizUserFeedback", new object[] { UserAuthToken, Subject, Content }, Callback);
		}

		/// <summary>
		/// A null profile or null push settings leaves that part unchanged on the server.
		/// </summary>
		public void SaveQuizUserData(QuizUserProfile QuizUserProfile, PushNotificationSettings PushNotificationSettings, QuizzleMeApiResponseHandler Callback)
		{
			Call("saveQuizUserData", new object[] { UserAuthToken, QuizUserProfile, PushNotificationSettings }, Callback);
		}

		/// <summary>
		/// Reports a store purchase so the server can credit the user's wallet.
		/// </summary>
		public void PurchaseProductTransaction(ShopTransaction ShopTransaction, QuizzleMeApiResponseHandler Callback)
		{
			// The product code must be one ShopManager knows: its config supplies the platform
			// product code and product type, while ids, price, currency and date are copied from
			// the store transaction.
			ProductItemConfig product = ShopManager.GetInstance().Products[ShopTransaction.ProductCode].ProductItemConfig;
			ProductTransaction transaction = new ProductTransaction()
			{
				ProductCode = ShopTransaction.ProductCode,
				PlatformProductCode = ShopManager.GetPlatformProductCode(product),
				ProductType = product.ProductType,
				Platform = DeviceInfo.DeviceType,
				TransactionId = ShopTransaction.TransactionId,
				TransactionReference = ShopTransaction.TransactionRef,
				CurrencyCode = ShopTransaction.CurrencyCode,
				ProductPrice = ShopTransaction.Price,
				PurchaseDate = ShopTransaction.TransactionDate
			};
			// The server receives the built ProductTransaction, not the ShopTransaction passed in.
			Call("purchaseProductTransaction", new object[] { UserAuthToken, transaction }, Callback);
		}
	}
}
