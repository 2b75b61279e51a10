/*
 * Runs a category leaderboard screen as a state machine: each Load call acts on the current
 * Model.State and usually moves it on with ChangeState. Create stores the quiz name, category and
 * subcategory from the navigation parameters. GetWorldLeaders fetches the world leaderboard once
 * and keeps it in the model. The Facebook states log in if needed and then build a friends
 * leaderboard. Either list is put into CurrentLeaders before the switch to View, and failed server
 * responses go to the current view's error handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;

using MonoCross.Navigation;

using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Services;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
	public class LeaderboardController : QuizzleMeController<LeaderboardState, LeaderboardStateType>, ILeaderboardController, IMXController
	{
		protected TimeSpan TheRefreshFakeDelay = TimeSpan.FromMilliseconds(700);

		public override string Load (Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			// Create only records the navigation parameters; no fetching happens until the switch
			// to GetWorldLeaders.
			if (Model.State == LeaderboardStateType.Create) 
			{
				if (parameters != null) 
				{
					// The title is upper-cased for display, and each key is read through the
					// indexer, so all three must be present whenever parameters is supplied.
					Model.Title = (parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME] as string).ToUpper();
					Model.CategoryID = (string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID];
					Model.SubCategoryID = (string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID];
				}
				ChangeState (LeaderboardStateType.GetWorldLeaders);
			}
			else if (Model.State == LeaderboardStateType.GetWorldLeaders) 
			{
				// WorldLeaders works as a cache: the web call is made only while it is null, and
				// later visits reuse the stored list.
				if (Model.WorldLeaders == null) 
				{
					QuizzleMeClientWebApi.GetCategoryLeaderboard(Model.CategoryID, Model.SubCategoryID, response =>
					{
						if (response.Status == ResponseStatusType.OK) 
						{
							// Both fields refer to the same list, so CurrentLeaders shows the
							// world leaders until a friends list replaces it.
							Model.CurrentLeaders = Model.WorldLeaders = response.GetResult<List<LeaderboardItem>>();
							// The position-context leaderboard is set only when the current user's
							// Id appears among the returned world leaders.
							if(Model.WorldLeaders.Any(l => l.QuizUserId == Model.ApplicationContext.QuizUser.Id)) 
							{
								Model.CurrentUserPositionContextLeaderboard = Model.WorldLeaders;
							}
							ChangeState (LeaderboardStateType.View);
						}
						else
						{
							Model.NavigationContext.CurrentView.ServerErrorHandler(response.Status);
						}
					});
				}	
				else
				{
					Model.CurrentLeaders = Model.WorldLeaders;
					ChangeState (LeaderboardStateType.View);
				}
			}			
			else if (Model.State == LeaderboardStateType.LoginFacebook) 
			{	
				// An existing Facebook session skips the login step and goes straight to fetching
				// friends.
				if(FacebookManager.IsLoggedIn()) 
				{
					ChangeState (LeaderboardStateType.GetFriendsLeaderboard);
				} 
				else 
				{
					LoginFacebook((success, errorMessage) => 
					{
						if(success) 
						{
							ChangeState (LeaderboardStateType.GetFriendsLeaderboard);
						} 
						else 
						{
							// Only this error code produces an alert, which is stored to be shown
							// on load; any other failure leaves the state unchanged.
							if(errorMessage == "FBLinkOtherUserError")
							{
								Model.ShowOnLoadAlert = new AlertInfo {
									Header = "Facebook",
									AlertText = "This account has already been linked to another Quizzle Me user",
									OKButtonText = "OK"
								};
							}
						}
					});
				}
			}
			else if (Model.State == LeaderboardStateType.GetFriendsLeaderboard) 
			{
				// As with the world list, friends are fetched only once; a stored
				// FriendsLeaderboard is reused as is.
				if (Model.FriendsLeaderboard == null) 
				{
					FacebookManager.GetFriends(GetFriendsResponse);
				} 
				else 
				{
					Model.CurrentLeaders = Model.FriendsLeaderboard;
					ChangeState (LeaderboardStateType.View);
				}
			}
			return "";
		}

		/// <summary>
		/// Only friends that have a QuizUserId are sent to the server; the rows that come back are
		/// then given names and images from the friend map.
		/// </summary>
		void GetFriendsResponse(Dictionary<string, QuizUserInfo> friendsResponse)
		{
			var friends = friendsResponse.Values
				.Where (u=>u.QuizUserId != null)
				.Select(u=>u.QuizUserId).ToArray();
			QuizzleMeClientWebApi.GetCategoryFriendsLeaderboard (Model.CategoryID, Model.SubCategoryID, friends, response => 
			{
				if (response.Status == ResponseStatusType.OK) 
				{
					List<QuizUserInfo> users = friendsResponse.Values.ToList();
					QuizUser user = Model.ApplicationContext.QuizUser;
					// The current user is added to the lookup list so that their own row gets a
					// name and image just as the friends' rows do.
					users.Add(new QuizUserInfo { DisplayName = user.Profile.DisplayName, QuizUserId = user.Id, ProfileImageUrl = user.Profile.ProfileImageUrl});
					// Each server row is copied with QuizUserId, Points and Position kept, while
					// Name and ImageUrl come from the entry in the combined list with the same
					// QuizUserId.
					Model.CurrentLeaders = Model.FriendsLeaderboard = response.GetResult<List<LeaderboardItem>>().Select (l => new LeaderboardItem { QuizUserId = l.QuizUserId,
																																	Points = l.Points,
																																	Position = l.Position,
																																	Name = users.SingleOrDefault(f => f.QuizUserId == l.QuizUserId).DisplayName, ImageUrl= users.SingleOrDefault(f => f.QuizUserId == l.QuizUserId).ProfileImageUrl }).ToList ();
					ChangeState (LeaderboardStateType.View);
				}
				else
				{
					Model.NavigationContext.CurrentView.ServerErrorHandler(response.Status);
				}
			});
		}
	}
}
