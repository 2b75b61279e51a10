/*
 * Prepares a quiz for play. It chooses or creates the game state and fills the model with player,
 * opponent, power-up and quiz details. It then fetches the quiz and downloads each question's
 * media, records analytics, and finally spends coins and hands the quiz to the question screen.
 * Create always moves to Loading, either directly or from a web-call callback, and Loading moves
 * to View once the download count reaches the number of audio and image questions. The counters
 * and the error flag are fields shared between Load and the asynchronous download callbacks.
 */
using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using Android.Graphics;
using QuizzleMeData;
using WeldaVik.Services;
using WeldaVik.Util;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
	/// <summary>
	/// Drives the pre-quiz screen through Create, Loading, View and StartQuiz; each state
	/// change re-enters Load, so per-quiz counters are reset in Create rather than in the
	/// constructor.
	/// </summary>
	public class StartQuizController : QuizzleMeController<StartQuizState, StartQuizStateType>, IStartQuizController, IMXController
	{
		/// <summary>
		/// Successful media downloads so far, raised by the download callbacks and compared with
		/// the sum of the two required counts to decide when View is entered.
		/// </summary>
		protected int DownloadedResourceCounter;
		/// <summary>
		/// Number of questions whose resource MIME type is audio, counted in the Loading state.
		/// </summary>
		protected int RequiredAudioResourceCount;
		protected int RequiredImageResourceCount;
		/// <summary>
		/// Set after a resource fails on its final retry; from then on every download callback
		/// returns without doing anything, so Error is entered only once.
		/// </summary>
		protected bool HasErrored;
		
		/// <summary>
		/// Runs the work for the model's current state; each ChangeState call re-enters this method
		/// with the new state, so one quiz passes through several calls of Load.
		/// </summary>
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(base.Parameters);
			
			if(Model.State == StartQuizStateType.Create)
			{
				if (Model.ApplicationContext.CurrentGameState == null)
				{
					// With no game state and no current game this is single player; a current game
					// means a multiplayer turn built from that game's id and round.
					if (Model.ApplicationContext.CurrentGame == null)
					{
						// A saved single player quiz is continued only from its own topic.
						GameState saved = GameState.SaveGameStateExists(null) ? GameState.LoadFromFile(null) : null;
						QuizSubCategory topic = parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY) ? (QuizSubCategory)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY] : null;
						// The saved state is reused only when both exist and the ids match. For
						// example, a save whose quiz is in subcategory "X" is continued when the
						// topic passed in has Id "X"; any other case gets a new single-player
						// state.
						Model.ApplicationContext.CurrentGameState = saved != null && topic != null && saved.QuizQuestionState.Quiz.QuizSubCategoryId == topic.Id ? saved : new GameState(){ GameMode = GameMode.SinglePlayer };
						Model.GameMode = GameMode.SinglePlayer;						
					}
					else
					{
						Model.ApplicationContext.CurrentGameState = new GameState(Model.ApplicationContext.CurrentGame.Id, Model.ApplicationContext.CurrentGame.Round) { GameMode = GameMode.Multiplayer };
						Model.GameMode = GameMode.Multiplayer;
					}
				}
                else
                {
                    // An existing game state keeps its own mode.
                    Model.GameMode = Model.ApplicationContext.CurrentGameState.GameMode;
                }

				// Loading adds to these counters, so they must be zero before the first download
				// starts.
				DownloadedResourceCounter = 0;
				RequiredAudioResourceCount = 0;
				RequiredImageResourceCount = 0;
				HasErrored = false;
				
				// Stays empty for single player and is passed as-is to GetRandomQuiz.
				string OpponentQuizUserId = String.Empty;
				
				if(Model.ApplicationContext.CurrentGameState.GameMode == GameMode.Multiplayer)
				{
					// The opponent is whichever player is not the logged-in user: if Player1's
					// QuizUserId equals the user's Id, the opponent is Player2, otherwise it is
					// Player1.
					QuizzleMeData.QuizPlayer Opponent = Model.ApplicationContext.CurrentGame.Player1.QuizUserId == Model.ApplicationContext.QuizUser.Id ? Model.ApplicationContext.CurrentGame.Player2 : Model.ApplicationContext.CurrentGame.Player1;
					OpponentQuizUserId = Opponent.QuizUserId;
					Model.OpponentName = String.IsNullOrEmpty(Opponent.DisplayName) ? "Random" : Opponent.DisplayName;
					Model.OpponentImageUrl = Opponent.ProfileImageUrl;
					Model.OpponentCountryCode = Opponent.CountryCode;
				}
				
				Model.PlayerImageUrl = Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl;
		        // True when the current game state already carries question progress, which is how
		        // a continued quiz is detected below.
		        Model.IsContinue = Model.ApplicationContext.CurrentGameState != null && Model.ApplicationContext.CurrentGameState.QuizQuestionState != null;
				// Both costs come from the server game config and must be set before CheckPowerUps
				// runs and before StartQuiz spends them.
				Model.SlowTimeCost = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("Coins.Cost.SlowTime");
				Model.TakeTwoCost = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("Coins.Cost.TakeTwo");
				// The category id is read with the indexer, so a missing key throws instead of
				// yielding null.
				Model.QuizCategoryId = (string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID];
				Model.QuizSubCategory = parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY) ? (QuizSubCategory)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY] : null;

				// Quiz name precedence: an explicit name parameter, then the subcategory's name,
				// then the category name looked up by id.
				if (parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME))
				{
					Model.QuizName = (string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME];
				}
				else if(Model.QuizSubCategory != null)
				{
					Model.QuizName = Model.QuizSubCategory.Name;
				}
				else
				{
					Model.QuizName = QuizzleMeMobileConstants.QuizCategories[Model.QuizCategoryId];
				}
								
				CheckPowerUps();
				
				if(Model.GameMode == GameMode.SinglePlayer && Model.IsContinue)
				{
					// A continued quiz is the saved one, with its own media.
					Model.Quiz = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz;
					ChangeState(StartQuizStateType.Loading);
				}
				else if(parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID))
				{
					// A specific quiz is fetched by id; on failure the server error handler is
					// shown and the state stays Create.
					QuizzleMeClientWebApi.GetQuiz((string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID], delegate(QuizzleMeApiResponse r)
					{
		         		if (r.Status == ResponseStatusType.OK)
		         		{
		         			Model.Quiz = r.GetResult<Quiz>();
							ChangeState(StartQuizStateType.Loading);
						}
						else
						{
            				Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
            			}
					});
				}
				else
				{
					// Otherwise a random quiz is requested for the opponent, the category and the
					// subcategory id, using an empty string when there is no subcategory.
					QuizzleMeClientWebApi.GetRandomQuiz(OpponentQuizUserId, Model.QuizCategoryId, Model.QuizSubCategory == null ? String.Empty : Model.QuizSubCategory.Id, delegate(QuizzleMeApiResponse r)
					{
		         		if (r.Status == ResponseStatusType.OK)
		         		{
		         			Model.Quiz = r.GetResult<Quiz>();
							ChangeState(StartQuizStateType.Loading);
						}
						else
						{
            				Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
            			}
					});
				}
			}			
			else if(Model.State == StartQuizStateType.Loading)
			{
				// Questions with any other MIME type add to neither count.
				for(int i = 0; i < Model.Quiz.Questions.Count; i++)
				{
					if(Model.Quiz.Questions[i].ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
					{
						RequiredAudioResourceCount++;
					}
					else if(Model.Quiz.Questions[i].ResourceMimeType == QuizzleMeMobileConstants.RESOURCEMIME_IMAGE)
					{
						RequiredImageResourceCount++;
					}
				}

				Model.HasAudio = RequiredAudioResourceCount > 0;
				Model.HasImages = RequiredImageResourceCount > 0;
				
				// Example: a quiz with no audio or image questions gives 0 == 0 and goes straight
				// to View without starting any downloads.
				if(DownloadedResourceCounter == RequiredImageResourceCount + RequiredAudioResourceCount)
				{					
					ChangeState(StartQuizStateType.View);
				}
				else
				{
					for(int i = 0; i < Model.Quiz.Questions.Count; i++)
					{
						// One placeholder is added for every question, including those without
						// media, so the callback can assign ResourceUrls[i] at the same index as
						// the question.
						Model.ResourceUrls.Add(String.Empty);
						DownloadQuestionResource(i);
					}
				}
			}
			else if(Model.State == StartQuizStateType.View)
			{
				// Every view logs one general event and one event for the game mode, with the
				// category name and the quiz name as the action.
				string CategoryName = QuizzleMeData.QuizCategories.GetQuizCategories(true).ItemById(Model.QuizCategoryId).Name;
				string TrackingAction = Model.QuizName;
				Analytics.TrackEvent(TrackingCategory.QuizPlayed, CategoryName, TrackingAction);
				
				if(Model.GameMode == GameMode.SinglePlayer)
				{
					Analytics.TrackEvent(TrackingCategory.SinglePlayerQuizPlayed, CategoryName, TrackingAction);
				}
				else
				{
					Analytics.TrackEvent(TrackingCategory.MultiplayerQuizPlayed, CategoryName, TrackingAction);
				}
			}			
			else if(Model.State == StartQuizStateType.StartQuiz)
			{
				// A continued quiz keeps the power-up stored in its saved state.
				if(!Model.IsContinue)
				{
					Model.ApplicationContext.CurrentGameState.ActivePowerUp = Model.SelectedPowerUp;
				}
				
				// Coins are only removed here, after the player commits to starting; Create
				// only checks the balance.
				if(Model.SelectedPowerUp == PowerUps.SlowTime)
				{
					Model.ApplicationContext.RemoveCoins(Model.SlowTimeCost);
				}
				else if(Model.SelectedPowerUp == PowerUps.TakeTwo)
				{
					Model.ApplicationContext.RemoveCoins(Model.TakeTwoCost);
				}
				
				// As the main menu does for a game, a single player quiz saved at its last question
				// goes to its results.
				QuizQuestionState saved = Model.ApplicationContext.CurrentGameState.QuizQuestionState;
				// Example: a 10-question quiz saved with QuestionIndex 9 gives 9 >= 9, so it goes
				// to results instead of replaying.
				if(Model.GameMode == GameMode.SinglePlayer && Model.IsContinue && saved.QuestionIndex >= saved.Quiz.Questions.Count - 1)
				{
					Navigate("SinglePlayerResults", new Dictionary<string, object> { { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, saved.Quiz.QuizName } });
					return "";
				}
				
				Dictionary<string, object> navParameters = new Dictionary<string, object>
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZ, Model.Quiz },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.Quiz.QuizCategoryId }
				};
				
				Navigate("Quiz Question", navParameters);			
			}
			
			return "";
		}
		
		/// <summary>
		/// Marks each power-up as Available or InsufficentCoins by checking its cost against the
		/// user's coins; nothing is deducted here.
		/// </summary>
		protected void CheckPowerUps()
		{
			if(Model.ApplicationContext.CheckCoins(Model.SlowTimeCost))
			{
				Model.SlowTimeState = PowerUpState.Available;
			}
			else
			{
				Model.SlowTimeState = PowerUpState.InsufficentCoins;
			}
				
			if(Model.ApplicationContext.CheckCoins(Model.TakeTwoCost))
			{
				Model.TakeTwoState = PowerUpState.Available;
			}
			else
			{
				Model.TakeTwoState = PowerUpState.InsufficentCoins;
			}
		}
		
		/// <summary>
		/// Starts the download of question i's resource into the permanent cache. A question with
		/// an empty URL starts no download and adds nothing to the counter. ErrorCount carries the
		/// number of failed attempts into each retry.
		/// </summary>
		protected void DownloadQuestionResource(int i, int ErrorCount = 0)
		{
			if(!String.IsNullOrEmpty(Model.Quiz.Questions[i].ResourceUrl))
			{
				QuizzleMeResourceApi.GetInstance().GetResourceURL(Model.Quiz.Questions[i].ResourceUrl, QuizzleMeResourceApiCacheType.PermanentCache, 
					delegate (String url, String file, Exception ex)
					{
						if(!HasErrored)
						{
							if(ex == null)
							{
								// The local file path is stored at the question's own index, so
								// downloads may finish in any order.
								Model.ResourceUrls[i] = file;
								DownloadedResourceCounter++;
							
								// Whichever download completes last triggers the move to View.
								if(DownloadedResourceCounter == RequiredImageResourceCount + RequiredAudioResourceCount)
								{
									ChangeState(StartQuizStateType.View);					
								}
							}
							else
							{
								Log.Debug(String.Format("Failed Download attempt {0} of file '{1}'", ErrorCount, url));
								
								// ErrorCount runs from 0 to 5, so a resource is tried up to six
								// times; the failure seen with ErrorCount 5 sets HasErrored and
								// enters Error.
								if(ErrorCount < 5)
								{
									DownloadQuestionResource(i, ErrorCount + 1);
								}
								else
								{
									HasErrored = true;
									ChangeState(StartQuizStateType.Error);
								}
							}
						}
					});
			}
		}
	}
}
