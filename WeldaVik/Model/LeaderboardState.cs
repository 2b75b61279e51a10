/*
 * Holds a category id, a subcategory id, a title and five LeaderboardItem lists. The ids start
 * null, and the lists are not created here, so they stay null until assigned.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik.Model
{
	public class LeaderboardState : BaseState<LeaderboardStateType>
	{
		#region [ Fields ]
		public String CategoryID = null;

		public String SubCategoryID = null;

		public String Title;

		public List<LeaderboardItem> CurrentLeaders;

		public List<LeaderboardItem> WorldLeaders;

		public List<LeaderboardItem> NationalLeaders;

		public List<LeaderboardItem> CurrentUserPositionContextLeaderboard;

		public List<LeaderboardItem> FriendsLeaderboard;

		#endregion
	}
}
