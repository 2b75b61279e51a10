/*
 * Fills the main menu model with fixed sample data, so the menu can be shown without data from the
 * game service. Load branches on the model's State. On Create it builds the alert, user, topic
 * lists and active games, then RefreshQuizUserGames sets a coin total and moves to View. On Update
 * it only refreshes and moves to UpdateComplete. Each path returns an empty string. The user and
 * coin values are written to the shared ApplicationContext, so they outlive this controller's
 * model.
 */
using System;
using System.Linq;
using QuizzleMeData;
using System.Collections.Generic;
using Android.App;
using Android.Telephony;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class MainMenuTestController : QuizzleMeTestController<MainMenuState, MainMenuStateType>, IMainMenuController
	{
	    protected List<QuizUserGame> ActiveGames;

		public MainMenuTestController()
		{
		}

        private static Func<QuizCategory, HotTopic> hc = c => new HotTopic
                                                                  {
                                                                      CategoryId = c.Id, 
                                                                      Color = c.Color, 
                                                                      Name = c.Name, 
                                                                      Description = string.Format("Questions in {0}", c.Name), 
                                                                      PercentComplete = 100
                                                                  };


        /// <summary>
        /// The parameters argument is ignored, and base.Load receives the Parameters property
        /// instead.
        /// </summary>
        public override string Load(Dictionary<string, object> parameters)
		{
            base.Load(Parameters);

            if (Model.State == MainMenuStateType.Create)
            {
                // The alert is stored on the model for the view to show when the menu loads; its
                // text says the features do not work in this mode.
                Model.ShowOnLoadAlert = new AlertInfo() { Header = "Test Mode", AlertText = "This Game is in Test mode. None of the features will work.", OKButtonText = "OK", CancelButtonText = "Cancel" };

                // One Random per Create load feeds the RecentlyPlayed percentages below; ToList
                // runs that query at once, so every value is drawn during this load.
                var rng = new Random();
                // The download URL is copied from the client API response already on the
                // application context; if ClientApiResponse is null, this line throws a
                // NullReferenceException.
                Model.DownloadUrl = Model.ApplicationContext.ClientApiResponse.ClientMobileAppDownloadUrl;
                Model.MaxGamesAllowed = 3;
                // Replaces the shared QuizUser with a new user whose profile holds only a display
                // name; other profile fields keep their defaults.
                Model.ApplicationContext.QuizUser = new QuizUser { Profile = new QuizUserProfile {DisplayName = "Robin"}};
                Model.WelcomeHeaderText = "Quizfan123";
                // Hot topics are the first three categories from GetQuizCategories(false), each
                // shown 100 percent complete; with fewer than three categories, Take simply
                // returns fewer topics.
                Model.HotTopics = QuizCategories.GetQuizCategories(false).Take(3).Select(c => new HotTopic
                {
                    CategoryId = c.Id,
                    Color = c.Color,
                    Name = c.Name,
                    Description = string.Format("Questions in {0}", c.Name),
                    PercentComplete = 100
                }).ToList();

                // Recently played takes the next three categories, positions 4 to 6, so it never
                // repeats a hot topic. rng.Next(0,100) gives a percentage from 0 to 99, because
                // the upper bound is exclusive. With three or fewer categories, Skip leaves this
                // list empty.
                Model.RecentlyPlayed = QuizCategories.GetQuizCategories(false)
                    .Skip(3).Take(3)
                    .Select(c => new HotTopic
                    {
                        CategoryId = c.Id,
                        Color = c.Color,
                        Name = c.Name,
                        Description = string.Format("Questions in {0}", c.Name),
                        PercentComplete = rng.Next(0,100)
                    }).ToList();
                // Five sample games: two with the default GameReadyType, then one each of
                // Continue, Waiting and Abort, so the menu lists a game of each of these ready
                // types. Only the first two set an opponent image URL.
                Model.ActiveGames = new List<Game>()
                                                      {
                                                          new Game
                                                              {
                                                                  CategoryId = "1",
                                                                  OpponentName = "Sam T",
                                                                  OpponentScore = 4,
                                                                  MyScore = 2,
                                                                  OpponentImageUrl = "https://images.example/u/1001/samavatar.png",
                                                                  TwoLetterCountryCode = "UK"
                                                              },
                                                          new Game
                                                              {
                                                                  CategoryId = "2",
                                                                  OpponentName = "Alex R",
                                                                  OpponentScore = 2,
                                                                  MyScore = 3,
                                                                  OpponentImageUrl = "https://images.example/u/1001/alex3d.png",
                                                                  TwoLetterCountryCode = "US"
                                                              },
                                                          new Game
                                                              {
                                                                  CategoryId = "3",
                                                                  OpponentName = "Chris B",
                                                                  OpponentScore = 1,
                                                                  MyScore = 3,
                                                                  TwoLetterCountryCode = "US",
                                                                  GameReadyType = GameReadyType.Continue
                                                              },
                                                          new Game
                                                              {
                                                                  CategoryId = "4",
                                                                  OpponentName = "Chris B",
                                                                  OpponentScore = 1,
                                                                  MyScore = 3,
                                                                  TwoLetterCountryCode = "US",
                                                                  GameReadyType = GameReadyType.Waiting
                                                              },
                                                          new Game
                                                              {
                                                                  CategoryId = "4",
                                                                  OpponentName = "Chris B",
                                                                  OpponentScore = 1,
                                                                  MyScore = 3,
                                                                  TwoLetterCountryCode = "US",
                                                                  GameReadyType = GameReadyType.Abort
                                                              }
                                                      };
                // Create ends by moving to View through the same refresh that Update uses.
                RefreshQuizUserGames(MainMenuStateType.View);
            }
            else
            {
                // Only Update does work here; View and any other state leave the model as it is.
                switch (Model.State)
                {
                    case MainMenuStateType.View:
                        break;
                    case MainMenuStateType.Update:
                        // An update refresh ends in UpdateComplete rather than View, so the next
                        // load sees a different state from a plain display.
                        RefreshQuizUserGames(MainMenuStateType.UpdateComplete);
                        break;
                }
            }
		    return "";
		}

        /// <summary>
        /// Sets the user's coins to a fixed 99 on the shared application context, then changes to
        /// the given RedirectState. No games are fetched, so the active game list keeps whatever
        /// Create put in the model.
        /// </summary>
        protected void RefreshQuizUserGames(MainMenuStateType RedirectState)
        {
            Model.ApplicationContext.QuizUserCoins = 99;
            ChangeState(RedirectState);
        }
	}
}
