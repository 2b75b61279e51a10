using System;
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik.Util
{
	/// <summary>
	/// Signs the player in with Facebook and reads their friends; the platform registers its
	/// own manager.
	/// </summary>
	public abstract class FacebookManager
	{
		private static FacebookManager Instance;

		public static void RegisterFacebookManager(FacebookManager Instance)
		{
			FacebookManager.Instance = Instance;
		}

		public static FacebookManager GetInstance()
		{
			return Instance;
		}

		public abstract bool IsLoggedIn();
		public abstract void Login(Action OnComplete);
		public abstract void Logout(Action OnComplete);
		public abstract void GetCurrentUser(Action<FacebookReturnedUser> OnComplete);
		/// <summary>
		/// The friends keyed by Facebook id, with what the game server knows of each.
		/// </summary>
		public abstract void GetFriends(Action<Dictionary<string, QuizUserInfo>> OnComplete);
		public abstract Dictionary<string, QuizUserInfo> GetCachedFriends();
		public abstract void SaveCachedFriends();
		/// <summary>
		/// Lets the player pick friends to invite, leaving out the given ones; the callback gets
		/// whether invites were sent and to whom.
		/// </summary>
		public abstract void InviteFriends(Action<bool, List<string>> OnComplete, string[] ExcludeFacebookIds);
	}
}
