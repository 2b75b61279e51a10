/*
 * Runs the multiplayer lobby as a state machine whose branches are chosen by Model.State on each
 * Load. Create keeps the server's running games in a field and moves straight to View, which
 * groups them for display. OptionSelected and FriendSelected start a new game through the web API,
 * or open another picker screen, logging in to Facebook first when needed. GameSelected resumes a
 * running game from a saved local GameState file or from the server's game data, or aborts it.
 * Server calls return through callbacks that set ApplicationContext.CurrentGame before navigating,
 * so the next screen finds the game there.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Hub for starting or resuming a multiplayer game: lists running games and routes each
    /// opponent option to its screen.
    /// </summary>
    public class SelectOpponentController : QuizzleMeController<SelectOpponentState, SelectOpponentStateType>, ISelectOpponentController
    {
        /// <summary>
        /// Raw server games kept from Create; View builds the display list from them and
        /// GameSelected looks up the chosen game here by id, so both depend on Create having run
        /// first.
        /// </summary>
        protected List<QuizUserGame> ActiveGames;

        public override string Load(Dictionary<string, Object> parameters)
        {
            base.Load(parameters);

            if (Model.State == SelectOpponentStateType.Create)
            {
                // Create's parameters must carry the active games list; a missing key throws here.
                ActiveGames = (List<QuizUserGame>)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_ACTIVEGAMES];

                // Create waits on nothing, so it moves on to View at once, and View turns the
                // games just stored into the display list.
                ChangeState(SelectOpponentStateType.View);
            }
            else if (Model.State == SelectOpponentStateType.View)
            {
                // Three buckets by GameReadyType: Continue, Ready, and Waiting or Abort; a game
                // with any other GameReadyType is left out of the list.
                List<Game> startableGames = new List<Game>();
                List<Game> readyGames = new List<Game>();
                List<Game> notStartableGames = new List<Game>();

                // Each Load in View appends again, so Model.ActiveGames must start empty or the
                // list doubles.
                foreach (QuizUserGame quizUserGame in ActiveGames)
                {
                    // The Game wrapper supplies the GameReadyType that picks the bucket; the
                    // QuizUserGame itself stays in the ActiveGames field.
                    Game game = new Game(quizUserGame);

                    if (game.GameReadyType == GameReadyType.Waiting || game.GameReadyType == GameReadyType.Abort)
                        notStartableGames.Add(game);
                    else if (game.GameReadyType == GameReadyType.Ready)
                        readyGames.Add(game);
                    else if (game.GameReadyType == GameReadyType.Continue)
                        startableGames.Add(game);
                }

                // Display order: games to continue, then ready games, then waiting or aborted ones
                // last.
                Model.ActiveGames.AddRange(startableGames);
                // With 2 Continue games, 1 Ready game and 3 waiting ones, the list holds 6 entries
                // and CurrentGamesCount is 3.
                Model.ActiveGames.AddRange(readyGames);
                Model.ActiveGames.AddRange(notStartableGames);

                // Waiting and aborted games don't count toward the current games shown.
                Model.CurrentGamesCount = startableGames.Count + readyGames.Count;
            }
            else if (Model.State == SelectOpponentStateType.OptionSelected)
            {
                // Random lets the server pick the opponent, and the callback decides between a
                // fresh game and one already under way.
                if (Model.SelectedOption == SelectOpponentOption.Random)
                {
                    QuizzleMeClientWebApi.CreateRandomQuizUserGame(
                        delegate(QuizzleMeApiResponse r)
                        {
                            if (r.Status == ResponseStatusType.OK)
                            {
                                QuizUserGame quizUserGame = r.GetResult<QuizUserGame>();

                                // Set before any navigation so the category or quiz screen that
                                // opens next finds this game.
                                Model.ApplicationContext.CurrentGame = quizUserGame;

                                // A random match may join a game already started; then the
                                // opponent's first quiz is replayed, read from Player1's first
                                // result.
                                if (quizUserGame.Player1.Results.Count == 0 && quizUserGame.Player2.Results.Count == 0)
                                {
                                    // No results on either side means a fresh game, so the player
                                    // starts by choosing a category.
                                    this.Navigate("MultiplayerCategoryUrl");
                                }
                                else
                                {
                                    Dictionary<string, Object> parameters = new Dictionary<string, Object>() { 
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, quizUserGame.Player1.Results[0].QuizId },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, quizUserGame.Player1.Results[0].QuizCategoryId },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, quizUserGame.Player1.Results[0].QuizName }
                                    };

                                    // Quiz id, category id and name are all passed, so the quiz
                                    // opens directly without a category step.
                                    this.Navigate("Start Quiz", parameters);
                                }
                            }
                            else
                            {
                                // On a failed status the current view's error handler gets it;
                                // nothing is navigated and the state stays OptionSelected.
                                Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                            }
                        }
                    );
                }
                else if (Model.SelectedOption == SelectOpponentOption.Contacts)
                {
                    // The contacts and username options only navigate; no state change happens
                    // here.
                    Navigate("Select Opponent By Contacts");
                }
                else if (Model.SelectedOption == SelectOpponentOption.UsernameEmail)
                {
                    Navigate("Select Opponent By Username");
                }
                else if (Model.SelectedOption == SelectOpponentOption.Facebook)
                {
                    // An existing Facebook session skips the login and opens the friend picker at
                    // once.
                    if (FacebookManager.IsLoggedIn())
                    {
                        Navigate("Select Opponent By Facebook");
                    }
                    else
                    {
                        // The callback gets a success flag and an error message; only one message
                        // value is handled specially.
                        LoginFacebook(delegate(Boolean success, String errorMessage) {
                            if (success)
                            {
                                Navigate("Select Opponent By Facebook");
                            }
                            else if (errorMessage == "FBLinkOtherUserError")
                            {
                                // Only the link-to-another-user error sets an alert; any other
                                // failed login sets none and just returns to View.
                                Model.ShowOnLoadAlert = new AlertInfo()
                                {
                                    Header = "Facebook",
                                    AlertText = "This account has already been linked to another Quizzle Me user",
                                    OKButtonText = "OK"
                                };
                            }

                            // Also runs after a successful navigation, so this controller never
                            // stays in OptionSelected.
                            ChangeState(SelectOpponentStateType.View);
                        });
                    }
                }

            }
            else if (Model.State == SelectOpponentStateType.FriendSelected)
            {
                // Unlike the random game, a game with a chosen friend always opens on category
                // selection after a successful create.
                QuizzleMeClientWebApi.CreateQuizUserGame(Model.SelectedQuizUserId,
                    delegate(QuizzleMeApiResponse r)
                    {
                        if (r.Status == ResponseStatusType.OK)
                        {
                            QuizUserGame quizUserGame = r.GetResult<QuizUserGame>();

                            Model.ApplicationContext.CurrentGame = quizUserGame;

                            Navigate("MultiplayerCategoryUrl");
                        }
                        else
                        {
                            Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                        }
                    }
                );
            }
            else if (Model.State == SelectOpponentStateType.GameSelected)
            {
                // If no id matches, CurrentGame keeps its previous value, which the Ready branch
                // below then reads.
                foreach (QuizUserGame quizUserGame in ActiveGames)
                {
                    // The first game whose Id equals the selected GameId becomes CurrentGame.
                    if (quizUserGame.Id == Model.SelectedGame.GameId)
                    {
                        Model.ApplicationContext.CurrentGame = quizUserGame;
                        break;
                    }
                }

                // Continue games are resumed from the locally saved GameState file for this game
                // id rather than from server data.
                if (Model.SelectedGame.GameReadyType == GameReadyType.Continue)
                {
                    // Any exception from loading or reading the saved state, including an index
                    // past the end of a list, lands in the catch below.
                    try
                    {
                        Model.ApplicationContext.CurrentGameState = GameState.LoadFromFile(Model.SelectedGame.GameId);

                        GameState currentGameState = Model.ApplicationContext.CurrentGameState;

                        // A saved question state is checked before the category state, so a quiz
                        // in progress wins over a category pick.
                        if (currentGameState.QuizQuestionState != null)
                        {
                            // The saved index sits on or past the last question, so the quiz is
                            // over and results are shown instead.
                            if (currentGameState.QuizQuestionState.QuestionIndex >= (currentGameState.QuizQuestionState.Quiz.Questions.Count - 1))
                            {
                                // With 10 questions a saved index of 9 gives 9 >= 9 and shows
                                // results; index 8 reopens the quiz with its id and category.
                                Navigate("MultiplayerResults");
                            }
                            else
                            {
                                Dictionary<string, Object> quizParameters = new Dictionary<string, Object>() { 
                                    { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.Id },
                                    { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.QuizCategoryId }
                                };

                                Navigate("Start Quiz", quizParameters);
                            }
                        }
                        else if (currentGameState.CategoryState != null && currentGameState.CategoryState.SelectedIndex != -1)
                        {
                            // A category was picked but no quiz started, so only the category id
                            // is passed and the quiz screen chooses the quiz.
                            Dictionary<string, Object> quizParameters = new Dictionary<string, Object>() { 
                                    { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, currentGameState.CategoryState.Categories[currentGameState.CategoryState.SelectedIndex].Id }
                                };

                            Navigate("Start Quiz", quizParameters);
                        }
                        else if (currentGameState.CategoryState != null)
                        {
                            // Category state with SelectedIndex -1 means no pick yet, so the
                            // player returns to category selection.
                            Model.NavigationContext.Navigate("MultiplayerCategoryUrl");
                        }
                        else
                        {
                            // Neither question nor category state was saved, so the quiz and
                            // category ids come from the selected game.
                            Dictionary<string, Object> quizParameters = new Dictionary<string, Object>() { 
                                { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.SelectedGame.QuizId },
                                { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedGame.CategoryId }
                            };

                            Model.NavigationContext.Navigate("Start Quiz", quizParameters);
                        }
                    }
                    catch
                    {
                        // The saved state is deleted and the game downgraded to Ready, so the next
                        // if, deliberately not else-if, resumes it from server data in this same
                        // Load.
                        GameState.DeleteFromFile(Model.SelectedGame.GameId);
                        Model.SelectedGame.GameReadyType = GameReadyType.Ready;
                    }
                }

                // Ready games are routed by the server's QuizUserGame in CurrentGame, not by any
                // local file.
                if (Model.SelectedGame.GameReadyType == GameReadyType.Ready)
                {
                    QuizUserGame quizUserGame = Model.ApplicationContext.CurrentGame;

                    // Checks run in order: a completed player shows the final results, a round
                    // past the first shows multiplayer results, no results at all means category
                    // choice, and otherwise the selected game's quiz starts.
                    if (quizUserGame.Player1.PlayerState == QuizPlayerState.Complete || quizUserGame.Player2.PlayerState == QuizPlayerState.Complete)
                    {
                        Navigate("QuizGame Results");
                    }
                    else if (quizUserGame.Round > 1)
                    {
                        Navigate("MultiplayerResults");
                    }
                    else if (quizUserGame.Player1.Results.Count == 0 && quizUserGame.Player2.Results.Count == 0)
                    {
                        Navigate("MultiplayerCategoryUrl");
                    }
                    else
                    {
                        Dictionary<string, Object> quizParameters = new Dictionary<string, Object>() { 
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID, Model.SelectedGame.QuizId },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedGame.CategoryId },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedGame.QuizName }
                                    };

                        Navigate("Start Quiz", quizParameters);
                    }
                }
                else if (Model.SelectedGame.GameReadyType == GameReadyType.Abort)
                {
                    // Only a successful abort triggers Update so the list is reloaded; failures
                    // leave the screen as it is.
                    QuizzleMeClientWebApi.AbortQuizUserGame(Model.SelectedGame.GameId,
                        delegate(QuizzleMeApiResponse r)
                        {
                            if (r.Status == ResponseStatusType.OK)
                            {
                                ChangeState(SelectOpponentStateType.Update);
                            }
                        }
                    );
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds an Opponent from a QuizUserInfo using DisplayName; online means the last update
        /// plus USER_ONLINE_TIMEOUT is still later than DateTime.Now, so with a five-minute timeout
        /// a user updated three minutes ago counts as online.
        /// </summary>
        protected Opponent MakeOpponent(QuizUserInfo QuizUserInfo)
        {
            return new Opponent()
            {
                UserId = QuizUserInfo.QuizUserId,
                Name = QuizUserInfo.DisplayName,
                ImageUrl = QuizUserInfo.ProfileImageUrl,
                IsOnline = QuizUserInfo.UpdateDate.Add(QuizzleMeMobileConstants.USER_ONLINE_TIMEOUT) > DateTime.Now
            };
        }

    }
}
