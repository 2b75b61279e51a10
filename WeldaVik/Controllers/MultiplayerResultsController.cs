/*
 * Scores a multiplayer round the user just played, or rebuilds a past round, and then decides
 * where the flow goes next. Load branches on Model.State. CreateSubmit pads the saved answers,
 * scores each question with CalculateScore, fills Model.Results and the totals, and sends a
 * QuizResult to the server. CreateView fetches the quiz and replays both players' stored results.
 * Both of these paths switch to View from inside a server callback, and View schedules a
 * game-state refresh. NextButtonPressed chooses the next route from the players' scores and result
 * counts. Both paths read Model.ApplicationContext's CurrentGame and CurrentGameState, and the
 * submit callback replaces the first and clears the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuizzleMeData;
using WeldaVik.Util;
using WeldaVik.Services;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Builds the head-to-head result screen for a round. It either scores and saves the round just
    /// played (CreateSubmit) or rebuilds a past round from server data (CreateView).
    /// </summary>
    public class MultiplayerResultsController : QuizzleMeController<MultiplayerResultsState, MultiplayerResultsStateType>, IMultiplayerResultsController
    {
        /// <summary>
        /// Every path returns an empty string. The real output is the Model fields, the server
        /// calls started here and any navigation, so most work finishes later in callbacks rather
        /// than before the return.
        /// </summary>
        public override string Load(Dictionary<string, object> parameters)
        {
            // This passes the Parameters property, not the parameters argument. The quiz name is
            // still read from the argument further down.
            base.Load(Parameters);
            // With no in-progress game state there is nothing local to score. The screen is then
            // rebuilt from the previous round's stored results instead.
            if (Model.State == MultiplayerResultsStateType.CreateSubmit && Model.ApplicationContext.CurrentGameState == null)
            {
                Model.State = MultiplayerResultsStateType.CreateView;
            }
            // The local slot is found by comparing the user's id with Player1's id. Anyone who is
            // not Player1 is treated as Player2.
            bool IsUserPlayer1 = Model.ApplicationContext.QuizUser.Id == Model.ApplicationContext.CurrentGame.Player1.QuizUserId;
            // playerResults and opponentResults come from the same test with opposite branches, so
            // they always refer to different slots.
            QuizPlayer playerResults = IsUserPlayer1 ? Model.ApplicationContext.CurrentGame.Player1 : Model.ApplicationContext.CurrentGame.Player2;
            QuizPlayer opponentResults = !IsUserPlayer1 ? Model.ApplicationContext.CurrentGame.Player1 : Model.ApplicationContext.CurrentGame.Player2;
            if (Model.State == MultiplayerResultsStateType.CreateSubmit)
            {
                // The in-progress state is written to file before anything is scored or sent. That
                // copy stays on file until the OK branch of the save callback deletes it.
                Model.ApplicationContext.CurrentGameState.SaveToFile();
                QuizzleMeData.Quiz quiz = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz;
                List<int> Answers = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Answers;
                List<int> AnswerTimes = Model.ApplicationContext.CurrentGameState.QuizQuestionState.AnswerTimes;
                List<QuizQuestion> questions = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.Questions;
                int InterruptCount = Model.ApplicationContext.CurrentGameState.InterruptCount;
                List<int> freePassUsed = Model.ApplicationContext.CurrentGameState.QuizQuestionState.FreePassUsed;
                // scores holds one point value per question in question order. It is filled in the
                // loop below at the same index as Answers and AnswerTimes.
                List<int> scores = new List<int>();
                // Unanswered questions are padded so every list matches the question count. Answer
                // -1 scores as incorrect, time 10000 ms, and 0 means no free pass.
                while (Answers.Count < quiz.Questions.Count)
                {
                    Answers.Add(-1);
                }
                while (AnswerTimes.Count < quiz.Questions.Count)
                {
                    AnswerTimes.Add(10000);
                }
                while (freePassUsed.Count < quiz.Questions.Count)
                {
                    freePassUsed.Add(0);
                }
                // After padding, each of the three lists has at least quiz.Questions.Count
                // entries, so this loop can index them without running past their ends.
                int index = 0;
                while (index < quiz.Questions.Count)
                {
                    // A padded question carries answer -1, so CalculateScore gives it
                    // IncorrectAnswerPoints whatever its time.
                    scores.Add(CalculateScore(Answers[index], AnswerTimes[index]));
                    // When both slots have the same number of results, the opponent has not played
                    // this round yet. The opponent fields then get 0, 0, 0 and false. Otherwise
                    // the opponent's last result is read at the same question index.
                    MultiplayerQuestionResultDetails qrd = new MultiplayerQuestionResultDetails()
                    {
                        Question = questions[index].Question,
                        PlayerAnswer = Answers[index],
                        PlayerAnswerTime = AnswerTimes[index],
                        PlayerPoints = scores[index],
                        PlayerUsedFreePass = freePassUsed[index] > 0,
                        OpponentAnswer = opponentResults.Results.Count == playerResults.Results.Count ? 0 : opponentResults.Results[opponentResults.Results.Count - 1].Answers[index],
                        OpponentAnswerTime = opponentResults.Results.Count == playerResults.Results.Count ? 0 : opponentResults.Results[opponentResults.Results.Count - 1].Times[index],
                        OpponentPoints = opponentResults.Results.Count == playerResults.Results.Count ? 0 : opponentResults.Results[opponentResults.Results.Count - 1].Points[index],
                        OpponentUsedFreePass = opponentResults.Results.Count == playerResults.Results.Count ? false : opponentResults.Results[opponentResults.Results.Count - 1].FreePasses[index] > 0
                    };
                    Model.Results[index] = qrd;
                    // The totals are added with +=, so they build on whatever values the model
                    // already holds.
                    Model.PlayerTotalPoints += qrd.PlayerPoints;
                    Model.OpponentTotalPoints += qrd.OpponentPoints;
                    index++;
                }
                // The result carries the padded lists, so each of Answers, Times, Points and
                // FreePasses has one entry per question. TotalPoints is the player's total summed
                // in the loop above.
                QuizResult result = new QuizResult()
                {
                    Answers = Answers,
                    Times = AnswerTimes,
                    Points = scores,
                    QuizId = quiz.Id,
                    QuizCategoryId = quiz.QuizCategoryId,
                    QuizSubCategoryId = quiz.QuizSubCategoryId,
                    TotalPoints = Model.PlayerTotalPoints,
                    TotalInterruptions = InterruptCount,
                    ResultState = QuizzleMeData.QuizResultState.Successful,
                    FreePasses = freePassUsed,
                    PowerUpsBought = new QuizResultPowerUps(),
                    QuizName = quiz.QuizName
                };
                // ActivePowerUp holds a single value, so at most one of SlowTime and TakeTwo is
                // counted for the round.
                if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == WeldaVik.Util.PowerUps.SlowTime)
                {
                    result.PowerUpsBought.SlowTime += 1;
                }
                if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == WeldaVik.Util.PowerUps.TakeTwo)
                {
                    result.PowerUpsBought.TakeTwo += 1;
                }
                // The two category power-ups are counted only when a category state was saved with
                // this game state. Without one, both counts stay at zero.
                if (Model.ApplicationContext.CurrentGameState.CategoryState != null && Model.ApplicationContext.CurrentGameState.CategoryState.MoreCategoriesState == WeldaVik.Model.PowerUpState.Used)
                {
                    result.PowerUpsBought.MoreCategories += 1;
                }
                if (Model.ApplicationContext.CurrentGameState.CategoryState != null && Model.ApplicationContext.CurrentGameState.CategoryState.SubCategoryState == WeldaVik.Model.PowerUpState.Used)
                {
                    result.PowerUpsBought.SubCategory += 1;
                }
                // Free passes are summed rather than counted, so an entry of 2 adds two. Padded
                // entries add 0.
                foreach (int p in Model.ApplicationContext.CurrentGameState.QuizQuestionState.FreePassUsed)
                {
                    result.PowerUpsBought.FreePass += p;
                }
                // The opponent's power-up is shown only when they have one more result than the
                // player, which means they have already played this round.
                SetUsedPowerUps(result, playerResults.Results.Count < opponentResults.Results.Count ? opponentResults.Results[opponentResults.Results.Count - 1] : null);
                // The callback captures result and IsUserPlayer1 and uses them only after the
                // server replies.
                QuizzleMeClientWebApi.SaveQuizUserGameResult(Model.ApplicationContext.CurrentGame.Id, result, delegate (QuizzleMeApiResponse r)
                {
                    // The result is added locally whether or not the save succeeds. The saved game
                    // file is deleted only on success, so a failed save can be retried.
                    Model.ApplicationContext.AddQuizResult(result);
                    if (r.Status == ResponseStatusType.OK)
                    {
                        if (Model.ApplicationContext.CurrentGameState != null)
                        {
                            Model.ApplicationContext.CurrentGameState.DeleteFile();
                        }
                        Model.ApplicationContext.CurrentGameState = null;
                        // The server's game replaces CurrentGame. Scores and result counts read on
                        // a later NextButtonPressed therefore come from this updated copy.
                        Model.ApplicationContext.CurrentGame = r.GetResult<QuizUserGame>();
                        // Coins come from the server's updated game, in the last result of the
                        // local player's slot.
                        Model.CoinsEarned = IsUserPlayer1 ? Model.ApplicationContext.CurrentGame.Player1.Results.Last().CoinsEarned : Model.ApplicationContext.CurrentGame.Player2.Results.Last().CoinsEarned;
                        ChangeState(MultiplayerResultsStateType.View);
                    }
                    else
                    {
                        Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                    }
                });
                // These fields are set right after the save request is started, without waiting
                // for its reply.
                Model.OpponentName = opponentResults.DisplayName;
                Model.OpponentImageUrl = opponentResults.ProfileImageUrl;
                Model.OpponentCountryCode = opponentResults.CountryCode;
                Model.PlayerImageUrl = playerResults.ProfileImageUrl;
                Model.PlayerCountryCode = playerResults.CountryCode;
                // The opponent counts as having played only when they hold more results than the
                // player. Equal counts give false.
                Model.HasOpponentPlayed = opponentResults.Results.Count > playerResults.Results.Count;
                // This reads the parameters argument. A missing key throws, and a value that is
                // not a string gives null.
                Model.CategoryName = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME] as string;
                // Cleared so the next round's result does not count this power-up again.
                Model.ApplicationContext.CurrentGameState.ActivePowerUp = WeldaVik.Util.PowerUps.None;
            }
            else if (Model.State == MultiplayerResultsStateType.CreateView)
            {
                // Round - 2 is the index of the last completed round. For example, with Round 3,
                // Results[1] is the second round.
                QuizzleMeClientWebApi.GetQuiz(opponentResults.Results[Model.ApplicationContext.CurrentGame.Round - 2].QuizId, delegate (QuizzleMeApiResponse r)
                {
                    if (r.Status == ResponseStatusType.OK)
                    {
                        QuizzleMeData.Quiz quiz = r.GetResult<QuizzleMeData.Quiz>();
                        // This is the same Round - 2 index used to look up the quiz. For example,
                        // Round 3 reads Results[1] from both slots, so both players must already
                        // hold that many results.
                        int resultIndex = Model.ApplicationContext.CurrentGame.Round - 2;
                        QuizResult PlayerResult = IsUserPlayer1 ? Model.ApplicationContext.CurrentGame.Player1.Results[resultIndex] : Model.ApplicationContext.CurrentGame.Player2.Results[resultIndex];
                        QuizResult OpponentResult = !IsUserPlayer1 ? Model.ApplicationContext.CurrentGame.Player1.Results[resultIndex] : Model.ApplicationContext.CurrentGame.Player2.Results[resultIndex];
                        // Here both results are passed, so the opponent's power-up badge is filled
                        // as well as the player's.
                        SetUsedPowerUps(PlayerResult, OpponentResult);
                        // The loop follows the fetched quiz's question count and reads each stored
                        // list at the same index. Each list therefore needs at least that many
                        // entries.
                        for (int i = 0; i < quiz.Questions.Count; i++)
                        {
                            MultiplayerQuestionResultDetails qrd = new MultiplayerQuestionResultDetails()
                            {
                                Question = quiz.Questions[i].Question,
                                PlayerAnswer = PlayerResult.Answers[i],
                                PlayerAnswerTime = PlayerResult.Times[i],
                                PlayerPoints = PlayerResult.Points[i],
                                PlayerUsedFreePass = PlayerResult.FreePasses[i] > 0,
                                OpponentAnswer = OpponentResult.Answers[i],
                                OpponentAnswerTime = OpponentResult.Times[i],
                                OpponentPoints = OpponentResult.Points[i],
                                OpponentUsedFreePass = OpponentResult.FreePasses[i] > 0
                            };
                            // The totals use +=, the same as in the submit path, and start from
                            // the model's current values.
                            Model.Results[i] = qrd;
                            Model.PlayerTotalPoints += qrd.PlayerPoints;
                            Model.OpponentTotalPoints += qrd.OpponentPoints;
                        }
                        // Coins come straight from the stored result, with no further server call.
                        Model.CoinsEarned = PlayerResult.CoinsEarned;
                        ChangeState(MultiplayerResultsStateType.View);
                    }
                    else
                    {
                        Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                    }
                });
                Model.OpponentName = opponentResults.DisplayName;
                Model.OpponentImageUrl = opponentResults.ProfileImageUrl;
                Model.OpponentCountryCode = opponentResults.CountryCode;
                Model.PlayerCountryCode = playerResults.CountryCode;
                // Here the player image comes from the user's own profile, not from the player
                // slot in the game.
                Model.PlayerImageUrl = Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl;
                // The flag is set without comparing result counts, unlike the submit path.
                Model.HasOpponentPlayed = true;
                Model.CategoryName = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME] as string;
            }
            else
            {
                if (Model.State == MultiplayerResultsStateType.View)
                {
                    // The View state starts a refresh of the game state from the server one second
                    // later.
                    UIDispatcher.InvokeDelay(TimeSpan.FromMilliseconds(1000), () =>
                    {
                        QuizzleMeClientWebApi.GetQuizUserGameState(null, true);
                    });
                }
                else
                {
                    if (Model.State == MultiplayerResultsStateType.NextButtonPressed)
                    {
                        // Every branch below assigns a route, so Navigate never receives the empty
                        // default. Params stays empty unless the player has to play the opponent's
                        // quiz.
                        string RoutingPath = string.Empty;
                        Dictionary<string, object> Params = new Dictionary<string, object>();
                        // If either player has reached WinScore, the game is over and the flow
                        // goes to the final results.
                        if (Model.ApplicationContext.CurrentGame.Player1.Score == Model.ApplicationContext.CurrentGame.ScoreConfig.WinScore || Model.ApplicationContext.CurrentGame.Player2.Score == Model.ApplicationContext.CurrentGame.ScoreConfig.WinScore)
                        {
                            RoutingPath = "QuizGame Results";
                        }
                        else
                        {
                            // If the player is ahead in rounds, they wait for the opponent. If
                            // rounds are equal, the player picks the next category. If the player
                            // is behind, they play the quiz the opponent already played.
                            if (playerResults.Results.Count > opponentResults.Results.Count)
                            {
                                {
                                    // The player holds more results than the opponent, so the
                                    // player has to wait.
                                    RoutingPath = "Main Menu";
                                }
                            }
                            else
                            {
                                if (playerResults.Results.Count == opponentResults.Results.Count)
                                {
                                    {
                                        // Equal counts mean the player picks the category for the
                                        // next round.
                                        RoutingPath = "MultiplayerCategoryUrl";
                                    }
                                }
                                else
                                {
                                    // The player is behind, so the opponent's last result is the
                                    // round to play. For example, with 2 player results and 3
                                    // opponent results, Results[2] supplies the quiz id, category
                                    // and name.
                                    string QuizID = opponentResults.Results[opponentResults.Results.Count - 1].QuizId;
                                    string CategoryID = opponentResults.Results[opponentResults.Results.Count - 1].QuizCategoryId;
                                    string QuizName = opponentResults.Results[opponentResults.Results.Count - 1].QuizName;
                                    Params = new Dictionary<string, object>()
                                        {
                                            {
                                                QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZID,
                                                QuizID
                                            },
                                            {
                                                QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID,
                                                CategoryID
                                            },
                                            {
                                                QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME,
                                                QuizName
                                            }
                                        };
                                    // The quiz id is passed along with the category, so the
                                    // opponent's exact quiz is started.
                                    RoutingPath = "Start Quiz";
                                }
                            }
                        }
                        Navigate(RoutingPath, Params);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// SlowTime takes priority over TakeTwo when both were bought. A null opponent result
        /// leaves OpponentPowerUp unchanged.
        /// </summary>
        protected void SetUsedPowerUps(QuizResult PlayerResults, QuizResult OpponentResults)
        {
            // When neither count is above zero, PlayerPowerUp is not written, and any value the
            // model already holds stays.
            if (PlayerResults.PowerUpsBought.SlowTime > 0)
            {
                Model.PlayerPowerUp = WeldaVik.Util.PowerUps.SlowTime;
            }
            else
            {
                if (PlayerResults.PowerUpsBought.TakeTwo > 0)
                {
                    Model.PlayerPowerUp = WeldaVik.Util.PowerUps.TakeTwo;
                }
            }
            if (OpponentResults != null)
            {
                if (OpponentResults.PowerUpsBought.SlowTime > 0)
                {
                    Model.OpponentPowerUp = WeldaVik.Util.PowerUps.SlowTime;
                }
                else
                {
                    if (OpponentResults.PowerUpsBought.TakeTwo > 0)
                    {
                        Model.OpponentPowerUp = WeldaVik.Util.PowerUps.TakeTwo;
                    }
                }
            }
        }

        /// <summary>
        /// Only answer index 0 counts as correct. Example: with QuestionTimeMs 10000 and cap 8000,
        /// answering at 1000 ms is raised to 2000 ms, giving CorrectAnswerPoints + PerMs × 8000.
        /// Any time over 8000 ms gets the flat CorrectAnswerPoints.
        /// </summary>
        protected int CalculateScore(int AnswerIndex, int AnswerTimeMs)
        {
            // The config comes from CurrentGame. Scoring runs before the save callback replaces
            // that game, so points use the config that was current at submit.
            QuizGameScoreConfig Config = Model.ApplicationContext.CurrentGame.ScoreConfig;
            // Any index other than 0 scores as incorrect, including the -1 used for unanswered
            // questions.
            if (AnswerIndex != 0)
            {
                return Config.IncorrectAnswerPoints;
            }
            else
            {
                if (AnswerTimeMs > Config.RemainingTimeCapMs)
                {
                    return Config.CorrectAnswerPoints;
                }
                else
                {
                    // This clamp sets the lowest time that scores. Any answer given earlier is
                    // treated as given at QuestionTimeMs minus the cap, which limits the time
                    // bonus to PerMs × cap.
                    if (AnswerTimeMs < Config.QuestionTimeMs - Config.RemainingTimeCapMs)
                    {
                        AnswerTimeMs = Config.QuestionTimeMs - Config.RemainingTimeCapMs;
                    }
                    // Another example: with QuestionTimeMs 10000 and cap 8000, an answer at 5000
                    // ms is neither clamped nor over the cap, so it scores CorrectAnswerPoints +
                    // PerMs × 5000. The decimal product is cast to int, which drops the fraction.
                    return Config.CorrectAnswerPoints + (int)(Config.RemainingTimePointsPerMs * (decimal)(Config.QuestionTimeMs - AnswerTimeMs));
                }
            }
        }
    }
}
