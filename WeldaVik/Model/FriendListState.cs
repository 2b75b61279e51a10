/*
 * Friend is a plain record of one user's id, name, description, image URL and online flag.
 * FriendListState holds a list of them and a selected user id.
 */
using System;
using System.Collections.Generic;

namespace WeldaVik.Model
{
	public class Friend
	{
		public string UserId;
		public string Name;
		public string Description;
		public string ImageUrl;
		public Boolean IsOnline;
	}

	public class FriendListState : BaseState<FriendListStateType>
	{
		#region [ Fields ]

		public string SelectedFriendUserId = null;

		/// <summary>
		/// Starts empty rather than null, so friends can be added without a null check.
		/// </summary>
		public List<Friend> Friends = new List<Friend>();

		#endregion
	}
}
