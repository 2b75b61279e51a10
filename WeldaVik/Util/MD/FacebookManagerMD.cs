/*
 * Connects the app's FacebookManager calls to the Facebook SDK on Android. The SDK's active
 * session holds the login, and friend data sits in a cache loaded from the FileStore on first use
 * and written back only when SaveCachedFriends is called. Graph reads run on a worker thread and
 * return through UIDispatcher; GetFriends then asks the game server which of those friends are
 * players before filling the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Newtonsoft.Json;
using QuizzleMeData;
using WeldaVik.Services;
using Xamarin.Facebook;

namespace WeldaVik.Util.MD
{
	/// <summary>
	/// Facebook through the SDK's active session: logging in goes through the Facebook
	/// authorize screen, friends come from the Graph and are matched with players on the server.
	/// </summary>
	public class FacebookManagerMD : FacebookManager
	{
		/// <summary>
		/// The authorize view receives a delegate of this type under the key loginResponse.
		/// </summary>
		public delegate void FacebookAuthorizeViewLoginRespose(string AccessToken, DateTime Expiry);

		private static string CachedFriendsFilename = "FacebookFriends.dat";
		private static string[] Permissions = new string[] { "email" };

		protected Activity Activity;
		protected string AppId;
		protected Dictionary<string, QuizUserInfo> CachedFriends;

		public FacebookManagerMD(Activity Activity, string AppId)
		{
			this.Activity = Activity;
			this.AppId = AppId;
		}

		public override bool IsLoggedIn()
		{
			// Only a non-empty token counts; its expiry is not checked.
			return Session.ActiveSession != null && !string.IsNullOrEmpty(Session.ActiveSession.AccessToken);
		}

		public override void Login(Action OnComplete)
		{
			// Login ends only when the authorize view calls loginResponse; the token and expiry it
			// passes are dropped, so OnComplete gets no sign of success.
			NavigationContext.GetInstance().Navigate("Facebook Authorize View", new Dictionary<string, object>
			{
				{ "permissions", Permissions },
				{ "loginResponse", new FacebookAuthorizeViewLoginRespose((AccessToken, Expiry) => OnComplete()) }
			});
		}

		public override void Logout(Action OnComplete)
		{
			if (Session.ActiveSession != null)
			{
				Session.ActiveSession.CloseAndClearTokenInformation();
			}
			OnComplete();
		}

		/// <summary>
		/// Runs a Graph request off the UI thread and hands the parsed reply back on it.
		/// </summary>
		private void Graph<T>(GraphPath Path, Action<T> OnComplete)
		{
			new System.Threading.Thread(() =>
			{
				Response response = new Request(Session.ActiveSession, Path.ToString()).ExecuteAndWait();
				// A Graph error gives default(T), null for a class, so handlers must accept null.
				T result = response.Error == null ? JsonConvert.DeserializeObject<T>(response.RawResponse) : default(T);
				UIDispatcher.GetInstance().Invoke(() => OnComplete(result));
			}) { IsBackground = true }.Start();
		}

		public override void GetCurrentUser(Action<FacebookReturnedUser> OnComplete)
		{
			Graph(new GraphPath("me", "id,name,email,picture"), OnComplete);
		}

		/// <summary>
		/// Every friend, keyed by Facebook id, with the player the server knows for it; the
		/// cache is updated with them before the callback.
		/// </summary>
		public override void GetFriends(Action<Dictionary<string, QuizUserInfo>> OnComplete)
		{
			Graph<FacebookReturnedUserContainer>(new GraphPath("me/friends", "id,name,installed,picture"), container =>
			{
				// A null container becomes an empty list, and a friend without a picture gets a
				// null image URL.
				List<QuizUserInfo> friends = (container == null ? new List<FacebookReturnedUser>() : container.data).Select(f => new QuizUserInfo()
				{
					FacebookId = f.id,
					Name = f.name,
					DisplayName = f.name,
					ProfileImageUrl = f.picture != null ? f.picture.data.url : null
				}).ToList();
				QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance().GetQuizUserInfos(friends, r =>
				{
					Dictionary<string, QuizUserInfo> result = new Dictionary<string, QuizUserInfo>();
					// If the server call fails, the Graph-only list is used instead; a repeated
					// Facebook id keeps the later entry.
					foreach (QuizUserInfo friend in r.Status == ResponseStatusType.OK ? r.GetResult<List<QuizUserInfo>>() : friends)
					{
						result[friend.FacebookId] = friend;
						// The cache only gains or replaces entries here, and these changes stay in
						// memory until SaveCachedFriends.
						GetCachedFriends()[friend.FacebookId] = friend;
					}
					OnComplete(result);
				});
			});
		}

		public override Dictionary<string, QuizUserInfo> GetCachedFriends()
		{
			if (CachedFriends == null)
			{
				FileStore fileStore = FileStore.GetInstance();
				// Loaded once; every later call returns the same in-memory dictionary.
				CachedFriends = fileStore.FileExists(CachedFriendsFilename)
					? fileStore.LoadObject<Dictionary<string, QuizUserInfo>>(CachedFriendsFilename)
					: new Dictionary<string, QuizUserInfo>();
			}
			return CachedFriends;
		}

		public override void SaveCachedFriends()
		{
			FileStore.GetInstance().SaveObject(GetCachedFriends(), CachedFriendsFilename);
		}

		/// <summary>
		/// Opens the app request dialog for the friends not left out.
		/// </summary>
		public override void InviteFriends(Action<bool, List<string>> OnComplete, string[] ExcludeFacebookIds)
		{
			Bundle parameters = new Bundle();
			parameters.PutString("message", "Come and play Quizzle Me with me!");
			// ExcludeFacebookIds must not be null, since string.Join throws on a null array; an
			// empty array gives an empty value.
			parameters.PutString("exclude_ids", string.Join(",", ExcludeFacebookIds));
			// The current view hosts the dialog when it is an Activity, otherwise the Activity
			// given at construction does.
			new WebDialog.RequestsDialogBuilder(NavigationContext.GetInstance().CurrentView as Activity ?? Activity, Session.ActiveSession, parameters)
				.SetOnCompleteListener(new RequestsListener(OnComplete))
				.Build()
				.Show();
		}

		private class RequestsListener : WebDialog.IOnCompleteListener
		{
			private Action<bool, List<string>> Done;

			public RequestsListener(Action<bool, List<string>> Done)
			{
				this.Done = Done;
			}

			public void OnComplete(Bundle Values, Java.Lang.Exception Error)
			{
				if (Error != null || Values == null)
				{
					Done(false, new List<string>());
					return;
				}
				// Recipients are the values of keys beginning with to[, in no set order.
				Done(true, Values.KeySet().Where(k => k.StartsWith("to[")).Select(k => Values.GetString(k)).ToList());
			}
		}
	}
}
