using System;
using System.Collections.Generic;
using System.Linq;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Model
{
    /// <summary>
    /// Per-player view of one server game record, built from the signed-in user's side so the list
    /// can show scores, online status, unread comments and whether to play, continue or wait.
    /// </summary>
    public class Game
    {
        public string GameId { get; set; }
        public string CategoryId { get; set; }
        public string OpponentName { get; set; }
        public string OpponentImageUrl { get; set; }
        public decimal OpponentScore { get; set; }
        public bool HasNewComments;
        public decimal MyScore { get; set; }
        public string QuizId { get; set; }
        public string QuizName { get; set; }
        public GameReadyType GameReadyType { get; set; }
        public bool IsOpponentOnline { get; set; }
        public bool IsRandomGame { get; set; }
        public string TwoLetterCountryCode { get; set; }

        public Game()
        {
        }

        public Game(QuizUserGame QuizUserGame)
        {
            ApplicationContext ApplicationContext = ApplicationContext.GetInstance();
            // Whichever slot does not match the signed-in user id is treated as the opponent, so a
            // record where neither player matches is read as if the user were Player2.
            bool IsCurrentPlayerPlayer1 = QuizUserGame.Player1.QuizUserId == ApplicationContext.QuizUser.Id;
            QuizPlayer CurrentPlayer = IsCurrentPlayerPlayer1 ? QuizUserGame.Player1 : QuizUserGame.Player2;
            QuizPlayer Opponent = !IsCurrentPlayerPlayer1 ? QuizUserGame.Player1 : QuizUserGame.Player2;

            GameId = QuizUserGame.Id;
            MyScore = CurrentPlayer.Score;
            // Random-match opponents may have no display name; they are shown as "Random".
            OpponentName = string.IsNullOrEmpty(Opponent.DisplayName) ? "Random" : Opponent.DisplayName;
            OpponentImageUrl = Opponent.ProfileImageUrl;
            OpponentScore = Opponent.Score;
            // Online means last access within USER_ONLINE_TIMEOUT of now; with 20 minutes, an
            // access at 10:00 counts as online until 10:20.
            IsOpponentOnline = Opponent.LastAccessTime.Add(QuizzleMeMobileConstants.USER_ONLINE_TIMEOUT) > DateTime.Now;
            TwoLetterCountryCode = Opponent.CountryCode;
            IsRandomGame = QuizUserGame.IsRandomGame;

            #region Determine if there are unread comments.
            if (QuizUserGame.QuizUserGameComments.Count > 0)
            {
                List<QuizUserGameComment> OpponentComments =
                    (from qugc in QuizUserGame.QuizUserGameComments
                     where qugc.QuizUserId == Opponent.QuizUserId
                     select qugc).ToList();
                if (OpponentComments.Count > 0)
                {
                    // Takes the last opponent comment in list order, so this relies on the server
                    // returning comments oldest first.
                    DateTime LastCommentTime = OpponentComments.Last().EntryDate;
                    // Compared with Item1 of the last two refresh times, so a comment is unread if
                    // it arrived after that stored refresh.
                    if (LastCommentTime > ApplicationContext.LastTwoRefreshTimes.Item1)
                    {
                        HasNewComments = true;
                    }
                }
            }
            #endregion

            #region Determine GameReadyType.

            // A finished opponent always makes the game ready, checked before the user's own
            // state.
            if (Opponent.PlayerState == QuizPlayerState.Complete)
            {
                GameReadyType = GameReadyType.Ready;
            }
            else if (CurrentPlayer.PlayerState == QuizPlayerState.Waiting || (CurrentPlayer.PlayerState == QuizPlayerState.Pending && !IsCurrentPlayerPlayer1))
            {
                // Waiting games older than the configured number of hours since the last update
                // are shown as abortable; with 48 hours, a game updated two days and one minute
                // ago is Abort.
                double GameAbortAfterHours = ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<double>("Config.Main.GameAbortAfterHours");
                if (QuizUserGame.UpdateDate.AddHours(GameAbortAfterHours) < DateTime.Now)
                {
                    GameReadyType = GameReadyType.Abort;
                }
                else
                {
                    GameReadyType = GameReadyType.Waiting;
                }
            }
            else
            {
                if (GameState.SaveGameStateExists(QuizUserGame.Id))
                {
                    GameState SaveState = GameState.LoadFromFile(QuizUserGame.Id);
                    // A saved state only counts for the current round; a save from another round
                    // is deleted so it cannot be resumed later.
                    if (SaveState.Round == QuizUserGame.Round)
                    {
                        // The save may hold no question state yet, and then the quiz fields stay
                        // null while the game still shows Continue.
                        if (SaveState.QuizQuestionState != null)
                        {
                            QuizId = SaveState.QuizQuestionState.Quiz.Id;
                            CategoryId = SaveState.QuizQuestionState.Quiz.QuizCategoryId;
                            QuizName = SaveState.QuizQuestionState.Quiz.QuizName;
                        }
                        GameReadyType = GameReadyType.Continue;
                    }
                    else
                    {
                        SaveState.DeleteFile();
                        GameReadyType = GameReadyType.Ready;
                    }
                }
                else
                {
                    // When the opponent has played more rounds, the user answers the same quiz as
                    // the opponent's latest result.
                    if (CurrentPlayer.Results.Count < Opponent.Results.Count)
                    {
                        QuizId = Opponent.Results[Opponent.Results.Count - 1].QuizId;
                        CategoryId = Opponent.Results[Opponent.Results.Count - 1].QuizCategoryId;
                        QuizName = Opponent.Results[Opponent.Results.Count - 1].QuizName;

                    }
                    GameReadyType = GameReadyType.Ready;
                }
            }
            #endregion
        }
    }

}
