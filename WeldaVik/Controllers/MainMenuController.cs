/*
 * Runs the main menu as a state machine. Each call to Load reads Model.State and then does one of
 * three things: fetches data, fills in display text, or navigates to another screen with a
 * parameter dictionary. The Create and Update states call RefreshQuizUserState. Its callback
 * stores the server's topics and games in the protected fields and the model, then calls
 * ChangeState to move on to View or UpdateComplete. The GameSelected and GameDiscuss states search
 * the ActiveGames field that this refresh fills, so they depend on an earlier successful refresh.
 * The resume action set in the constructor switches to Update, which re-fetches with ForceRefresh
 * set to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;

namespace WeldaVik.Controllers
{
	public class MainMenuController : QuizzleMeController<MainMenuState, MainMenuStateType>, IMainMenuController, IMXController
	{
		/// <summary>
		/// Raw server lists kept from the last successful refresh. ActiveGames is searched by game
		/// id when a game is selected or discussed, and it stays null until a refresh succeeds.
		/// </summary>
		protected List<QuizUserCategoryStats> HotTopics;
		protected List<QuizUserCategoryStats> RecentlyPlayed;
		protected List<QuizUserGame> ActiveGames;

		/// <summary>
		/// Returning to this screen reruns the Update state, which reloads games and stats and may
		/// raise the rate dialog.
		/// </summary>
		public MainMenuController()
		{
			OnResumeAction = () =>
				{
					ChangeState(MainMenuStateType.Update);
				};
		}

		/// <summary>
		/// Dispatches on Model.State and returns an empty string from every branch. Screen changes
		/// come from Navigate, ChangeState, or asynchronous API callbacks that finish after this
		/// method returns.
		/// </summary>
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(Parameters);

			// Some things only need to be done upon entering the app, not everytime this view controller loads
			if(!IsInit)
			{
				SetupCDN();
				IsInit = true;
			}
			
			if(Model.State == MainMenuStateType.Create)
			{
				// Several values below are read with the user's QuizzesPlayed passed as a second
				// argument to GetValue.
				GameConfig gameConfig = this.Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig;

				// handle the case where a forced update is needed
				if(parameters != null && parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE) &&
					(bool)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE])
				{
					// Set only when the parameter is present and true. A value that is not a bool
					// would throw on the cast above.
					this.Model.DownloadUrl = this.Model.ApplicationContext.ClientApiResponse.ClientMobileAppDownloadUrl;
					this.Model.Message = "An update is available!";
				}
					
				// Pro owners get -1 in MaxGamesAllowed. Everyone else gets the configured
				// active-game limit.
				if(ShopManager.UserOwnsDurableProduct(QuizzleMeMobileConstants.QuizzleMeProProductItemConfig))
				{
					Model.MaxGamesAllowed = -1;
				}
				else
				{
					Model.MaxGamesAllowed = gameConfig.GetValue<int>("NoProLimit.Main.ActiveGames", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
				}

				Model.WelcomeHeaderText = Model.ApplicationContext.QuizUser.Profile.DisplayName;
				// The label switches between "How to Play" and "Shop" according to a boolean
				// config value.
				Model.ShopHelpText = gameConfig.GetValue<bool>("Config.Main.ShowHowToPlay", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed) ? "How to Play" : "Shop";

				// Fetches games without forcing a refresh, and the callback then moves to View.
				// ShowRateDialog is called as soon as the request is issued, so it may read the
				// statistics held before the callback replaces them.
				RefreshQuizUserState(MainMenuStateType.View, false);
				ShowRateDialog();
			}
			else if(Model.State == MainMenuStateType.View)
			{
				// The Facebook connect coin reward is shown only while the user is not logged in.
				// Logged-in users see an invite label with zero coins.
				if(FacebookManager.IsLoggedIn())
				{
					Model.FacebookText = "Invite Friends";
					Model.FacebookConnectCoins = 0;
				}
				else
				{
					Model.FacebookText = "Connect Facebook";
					Model.FacebookConnectCoins = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<float>("Coins.Earn.LoginFacebook");
				}
			}
			else if(Model.State == MainMenuStateType.UpdateComplete)
			{

			}
			else if(Model.State == MainMenuStateType.Update)
			{
				// On success this moves to UpdateComplete, which does nothing in Load.
				RefreshQuizUserState(MainMenuStateType.UpdateComplete, true);
				ShowRateDialog();
			}
			else if(Model.State == MainMenuStateType.PlayCategory)
			{
				// Clears CurrentGame before a category quiz starts, so the quiz screen sees no
				// multiplayer game.
				Model.ApplicationContext.CurrentGame = null;
				var param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedCategory.CategoryId },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedCategory.Name }
				};

				// A sub-category object is added only when SubCategoryId is non-empty. It reuses
				// the selected category's color and name.
				if(!string.IsNullOrEmpty(Model.SelectedCategory.SubCategoryId))
				{
					param.Add(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY, new QuizSubCategory
						  {
							  Id = Model.SelectedCategory.SubCategoryId,
							  CategoryId = Model.SelectedCategory.CategoryId,
							  Color = Model.SelectedCategory.Color,
							  Name = Model.SelectedCategory.Name
						  });
				}

				Navigate("Start Quiz", param);
			}
			else if(Model.State == MainMenuStateType.LeaderboardCategory)
			{
				// Unlike PlayCategory, SubCategoryId is passed here even when it is null or empty.
				var param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedCategory.Name },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedCategory.CategoryId },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID, Model.SelectedCategory.SubCategoryId }
				};

				Navigate("LeaderboardUrl", param);
			}
			else if(Model.State == MainMenuStateType.ChallengeCategory)
			{
				var param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedCategory.Name },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedCategory.CategoryId },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID, Model.SelectedCategory.SubCategoryId }
				};
				
				Navigate("Select Opponent By Facebook", param);
			}
			else if (Model.State == MainMenuStateType.SinglePlayerSelected)
			{
				Navigate("SinglePlayerCategoryUrl");
			}
			else if (Model.State == MainMenuStateType.PlayRandomSelected)
			{
				// If neither player has results, the server's random game sends the user to pick a
				// category. Otherwise it starts the quiz named by Player1's first result.
				QuizzleMeClientWebApi.CreateRandomQuizUserGame(r =>
				{
					if(r.Status == ResponseStatusType.OK)
					{
						var game = r.GetResult<QuizUserGame>();
						Model.ApplicationContext.CurrentGame = game;

						if(game.Player1.Results.Count == 0 && game.Player2.Results.Count == 0)
						{
							Navigate("MultiplayerCategoryUrl");
						}
						else
						{
							var quizParameters = new Dictionary<string, object>()
							{
								{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, game.Player1.Results[0].QuizId },
								{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, game.Player1.Results[0].QuizCategoryId },
								{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, game.Player1.Results[0].QuizName }
							};

						   Navigate("Start Quiz", quizParameters);
						}
					}
					else
					{
						// Any non-OK status is passed to the current view's error handler, and the
						// state is left unchanged.
						Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
					}
				});
			}
			else if (Model.State == MainMenuStateType.PlayFriendSelected)
			{
				if(FacebookManager.IsLoggedIn())
				{
					Navigate("Select Opponent By Facebook");
				}
				else
				{
					// If the login fails, the user returns to View. The "FBLinkOtherUserError"
					// message also queues an alert for the next load.
					LoginFacebook((success, errorMessage) =>
						{
							if(success)
								Navigate("Select Opponent By Facebook");
							else
							{
								if(errorMessage == "FBLinkOtherUserError")
									Model.ShowOnLoadAlert = new AlertInfo { Header = "Facebook", AlertText = "This account has already been linked to another Quizzle Me user", OKButtonText = "OK" };

								ChangeState(MainMenuStateType.View);								
							}
						});
				}
			}
			else if (Model.State == MainMenuStateType.GameDiscuss)
			{
				// SingleOrDefault sets CurrentGame to null when no game matches and throws if two
				// games share the id.
				Model.ApplicationContext.CurrentGame = ActiveGames.SingleOrDefault(qug => qug.Id == Model.SelectedGame.GameId);
				
				Model.NavigationContext.Navigate("QuizGame Comments", new Dictionary<string, object>()
			    { 
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_NEXTURL, "Main Menu" } 
				});
			}
			else if (Model.State == MainMenuStateType.GameSelected)
			{
				// Takes the first game with a matching id. If none matches, CurrentGame keeps
				// whatever value it had before.
				foreach(var game in ActiveGames)
				{
					if(game.Id == Model.SelectedGame.GameId)
					{
						Model.ApplicationContext.CurrentGame = game;
						break;
					}
				}

				// A Continue game resumes from locally saved state. Checks run in order: an active
				// question, then a chosen category, then a category list, then the selected game's
				// quiz.
				if(Model.SelectedGame.GameReadyType == GameReadyType.Continue)
				{
					try
					{
						Model.ApplicationContext.CurrentGameState = GameState.LoadFromFile(Model.SelectedGame.GameId);
						var gs = Model.ApplicationContext.CurrentGameState;
						if(gs.QuizQuestionState != null)
						{
							// With 10 questions, QuestionIndex 9 gives 9 >= 9, so the round is
							// treated as finished and results are shown.
							if(gs.QuizQuestionState.QuestionIndex >= gs.QuizQuestionState.Quiz.Questions.Count - 1)
							{
								Navigate("MultiplayerResults", new Dictionary<string, object>()
								  {
									{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, gs.QuizName }
								});
							}
							else
							{
								var quizParameters = new Dictionary<string, object>()
								{
									{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.Id },
									{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.QuizCategoryId }
								};

							   Navigate("Start Quiz", quizParameters);
							}
						}
						else if (gs.CategoryState != null && gs.CategoryState.SelectedIndex != -1)
						{
							var quizParameters = new Dictionary<string, object>()
				    		{
				    			{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, gs.CategoryState.Categories[gs.CategoryState.SelectedIndex].Id }
							};
				    	
							Navigate("Start Quiz", quizParameters);
						}
						else if (gs.CategoryState != null)
						{
							Model.NavigationContext.Navigate("MultiplayerCategoryUrl");
						}
						else
						{
							var quizParameters = new Dictionary<string, object>()
				    		{
				    			{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.SelectedGame.QuizId },
				    			{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedGame.CategoryId }
				    		};

							Model.NavigationContext.Navigate("Start Quiz", quizParameters);
						}
					}
					catch
					{
						// Any exception while loading or navigating deletes the saved state and
						// downgrades the game to Ready. The Ready block below then handles it in
						// the same call.
						GameState.DeleteFromFile(Model.SelectedGame.GameId);
						Model.SelectedGame.GameReadyType = GameReadyType.Ready;
					}
				}
				
				// This check runs after the Continue block on purpose, so a failed restore still
				// leads somewhere. A game where either player is Complete goes to final results. A
				// game past round 1 goes to round results. A game with no results goes to category
				// choice. Anything else starts the selected quiz.
				if(Model.SelectedGame.GameReadyType == GameReadyType.Ready)
				{
					var game = Model.ApplicationContext.CurrentGame;
				    if(game.Player1.PlayerState == QuizPlayerState.Complete || game.Player2.PlayerState == QuizPlayerState.Complete)
				    {
				        Navigate("QuizGame Results");    
				    }
				    else if(game.Round > 1)
				    {
				        // Names the quiz from the player with fewer results. For example, if
				        // Player1 has 3 and Player2 has 2, 3 > 2 picks Player2's last quiz. With
				        // equal counts, Player1's last quiz is used.
				        Navigate("MultiplayerResults", new Dictionary<string, object>
				        {
				            { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, (Model.ApplicationContext.CurrentGame.Player1.Results.Count > Model.ApplicationContext.CurrentGame.Player2.Results.Count
				                ? Model.ApplicationContext.CurrentGame.Player2.Results.Last().QuizName
								: Model.ApplicationContext.CurrentGame.Player1.Results.Last().QuizName) }
				        });
				    }
				    else if(game.Player1.Results.Count == 0 && game.Player2.Results.Count == 0)
				    {
				        Navigate("MultiplayerCategoryUrl");
				    }
				    else
				    {
				        var quizParameters = new Dictionary<string, object>
						  {
							{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.SelectedGame.QuizId },
							{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedGame.CategoryId },
							{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedGame.QuizName }
						  };
				        
				        Navigate("Start Quiz", quizParameters);
				    }
				}
				else if(Model.SelectedGame.GameReadyType == GameReadyType.Abort)
				{
					// A successful abort reruns Update to rebuild the list. A failed abort leaves
					// the menu as it is.
					QuizzleMeClientWebApi.AbortQuizUserGame(Model.SelectedGame.GameId, r =>
						{
							if(r.Status == ResponseStatusType.OK)
								ChangeState(MainMenuStateType.Update);
						});
				}
				else if(Model.SelectedGame.GameReadyType == GameReadyType.Waiting)
				{
					
				}
			}
			
			return "";
		}

		/// <summary>
		/// Fetches games, topics, statistics and wallet, passing ForceRefresh through to the API.
		/// It changes to CompleteState only when the status is OK.
		/// </summary>
		protected void RefreshQuizUserState(MainMenuStateType CompleteState, bool ForceRefresh)
		{
			QuizzleMeClientWebApi.GetQuizUserGameState(r =>
			{
				if(r.Status == ResponseStatusType.OK)
				{
					QuizUserGameStateResponse apiResponse = r.GetResult<QuizUserGameStateResponse>();
					this.HotTopics = apiResponse.HotTopics;
					this.RecentlyPlayed = apiResponse.RecentSubCategories;
					this.ActiveGames = apiResponse.QuizUserGames;
					Model.QuizUserGames = apiResponse.QuizUserGames;

					Model.ApplicationContext.QuizUser.Statistics = apiResponse.QuizUserStatistics;
					Model.ApplicationContext.ActiveQuizUserGameCount = apiResponse.QuizUserGames.Count;
					Model.ApplicationContext.QuizUserCoins = apiResponse.Wallet.Coins;
					
					// Counts games where the user is one player and the opponent is Ready.
					Model.CurrentGamesCount = ActiveGames.Count(g => g.Player1.QuizUserId == Model.ApplicationContext.QuizUser.Id && g.Player2.PlayerState == QuizPlayerState.Ready ||
						g.Player2.QuizUserId == Model.ApplicationContext.QuizUser.Id && g.Player1.PlayerState == QuizPlayerState.Ready);

					Model.HotTopics = (from ht in HotTopics
						select new HotTopic()
						{
							CategoryId = ht.CategoryId, SubCategoryId = ht.SubCategoryId, Name = ht.CategoryName, Color = ht.CategoryColor, PercentComplete = ht.PercentComplete, Description = ht.CategoryDescription
						}).ToList();
					
					Model.RecentlyPlayed = (from rp in RecentlyPlayed
						select new HotTopic()
					    {
							CategoryId = rp.CategoryId, SubCategoryId = rp.SubCategoryId, Name = rp.CategoryName, Color = rp.CategoryColor, PercentComplete = rp.PercentComplete, Description = rp.CategoryDescription
						}).ToList();
					
					// Rebuilds the list grouped as Continue games, then Ready games, then Waiting
					// and Abort games. Server order is kept within each group, and games of any
					// other ready type are left out.
					Model.ActiveGames.Clear();
					
					List<WeldaVik.Model.Game> continueGames = new List<Game>();
					List<WeldaVik.Model.Game> readyGames = new List<Game>();
					List<WeldaVik.Model.Game> waitingGames = new List<Game>();
					
					foreach(var game in ActiveGames)
					{
						// The Game wrapper built from the server record decides the GameReadyType
						// used for grouping.
						WeldaVik.Model.Game g = new Game(game);
						if(g.GameReadyType == GameReadyType.Waiting || g.GameReadyType == GameReadyType.Abort)
							waitingGames.Add(g);
					    else if (g.GameReadyType == GameReadyType.Ready)
							readyGames.Add(g);
					    else if (g.GameReadyType == GameReadyType.Continue)
							continueGames.Add(g);
					}
					
					Model.ActiveGames.AddRange(continueGames);
					Model.ActiveGames.AddRange(readyGames);
					Model.ActiveGames.AddRange(waitingGames);
					
					// The final CurrentGamesCount is the number of Continue games plus Ready
					// games.
					this.Model.CurrentGamesCount = continueGames.Count + readyGames.Count;

					ChangeState(CompleteState);
				}
				else
				{
					Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
				}
			}, ForceRefresh);
		}

		/// <summary>
		/// Only sets the flag for the view; it does not update LastShownQuizCount or
		/// HasAlreadyRated. For example, with interval 5, LastShownQuizCount 8 and 10 quizzes
		/// played, 10 &gt; 8 and 10 % 5 == 0, so the dialog is shown. An interval of -1 turns it
		/// off.
		/// </summary>
		protected void ShowRateDialog()
		{
			if(!Model.ApplicationContext.RateItConfig.HasAlreadyRated && 
				Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed > Model.ApplicationContext.RateItConfig.LastShownQuizCount)
			{
				var interval = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("Config.Main.ShowRateItInterval", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);

				if(interval != -1 && (Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed % interval) == 0)
				{
					Model.ShowRateItDialog = true;
				}
			}
		}

		/// <summary>
		/// Needs the logged-in user's auth token, which replaces the {{authtoken}} placeholder in
		/// both CDN URLs. The resource API is registered with these URLs before its instance is
		/// used for temp and cache file cleanup. Load runs this only once, guarded by IsInit.
		/// </summary>
		protected void SetupCDN()
		{
			var authToken = Model.ApplicationContext.QuizUser.Credentials.AuthToken;

			var downloadCdn = Model.ApplicationContext.ClientApiResponse.ClientDownloadCdnUrl.Replace("{{authtoken}}", authToken);
			var uploadCdn = Model.ApplicationContext.ClientApiResponse.ClientUploadCdnUrl.Replace("{{authtoken}}", authToken);

			QuizzleMeResourceApi.RegisterApi(downloadCdn, uploadCdn);
			QuizzleMeResourceApi.GetInstance().DeleteTempFiles();
			QuizzleMeResourceApi.GetInstance().DeleteCacheFiles(14);
		}
	}
}
