/*
 * Models a two-player match: QuizUserGame holds both QuizPlayer records, the current round, a
 * random-game flag, the scoring rules and a comment thread. Each player carries a list of
 * QuizResult entries whose per-question lists hold answers, times, points and free passes, along
 * with coin totals and counts of power-ups bought and received.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class QuizUserGame
    {
        public string Id { get; set; }
        public QuizPlayer Player1 { get; set; }
        public QuizPlayer Player2 { get; set; }
        public int Round { get; set; }
        public bool IsRandomGame { get; set; }
        public QuizGameScoreConfig ScoreConfig { get; set; }
        public List<QuizUserGameComment> QuizUserGameComments { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }

    public class QuizPlayer
    {
        public string QuizUserId { get; set; }
        public DateTime LastAccessTime { get; set; }
        /// <summary>
        /// A new player starts in the Pending state.
        /// </summary>
        public QuizPlayerState PlayerState = QuizPlayerState.Pending;
        public string DisplayName { get; set; }
        public string Username { get; set; }
        public string ProfileImageUrl { get; set; }
        public string CountryCode { get; set; }
        public int Score { get; set; }
        public int CoinsEarned { get; set; }
        public int CoinsUsed { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<QuizResult> Results = new List<QuizResult>();
    }

    public class QuizResult
    {
        public string QuizId { get; set; }
        public string QuizCategoryId { get; set; }
        public string QuizSubCategoryId { get; set; }
        public string QuizName { get; set; }
        public QuizResultState ResultState;
        /// <summary>
        /// Nothing here keeps Answers, Times, Points and FreePasses the same length or non-null.
        /// </summary>
        public IList<int> Answers { get; set; }
        public IList<int> Times { get; set; }
        public IList<int> Points { get; set; }
        public IList<int> FreePasses { get; set; }
        public int TotalPoints { get; set; }
        public int CoinsEarned { get; set; }
        public int CoinsUsed { get; set; }
        public int TotalInterruptions { get; set; }
        public QuizResultPowerUps PowerUpsBought { get; set; }
        public QuizResultPowerUps PowerUpsReceived { get; set; }
    }

    public class QuizResultPowerUps
    {
        public int MoreCategories { get; set; }
        public int SubCategory { get; set; }
        public int TakeTwo { get; set; }
        public int SlowTime { get; set; }
        public int FreePass { get; set; }
        public int BlockPowerUps { get; set; }
        public int FastTime { get; set; }
    }

    public class QuizGameScoreConfig
    {
        public int CorrectAnswerPoints { get; set; }
        public int IncorrectAnswerPoints { get; set; }
        /// <summary>
        /// Decimal, so a fractional number of points per millisecond can be held.
        /// </summary>
        public decimal RemainingTimePointsPerMs { get; set; }
        public int QuestionTimeMs { get; set; }
        public int RemainingTimeCapMs { get; set; }
        public int WinScore { get; set; }
    }       

    public class QuizUserGameComment
    {
        public string QuizUserId { get; set; }
        public string QuizUserProfileImageUrl { get; set; }
        public string QuizUserCountryCode { get; set; }
        public string Comment { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
