/*
 * Summary statistics for a user: total, average and weekly points, quizzes played and interrupted,
 * win, loss and draw percentages as decimals, current streaks, invite counts, and coins used,
 * earned and bought.
 */
namespace QuizzleMeData
{
    public class QuizUserBasicStatistics
    {
        public long QuizPoints { get; set; }
        public long QuizAveragePoints { get; set; }
        public long QuizlWeeklyPoints { get; set; }
        public long QuizzesPlayed { get; set; }
        public long QuizzesInterrupted { get; set; }
        public decimal QuizWonPercent { get; set; }
        public decimal QuizLostPercent { get; set; }
        public decimal QuizDrawnPercent { get; set; }
        public long QuizCurrentWonStreak { get; set; }
        public long QuizCurrentLostStreak { get; set; }
        public long QuizCurrentDrawnStreak { get; set; }
        public long InvitedQuizUsers { get; set; }
        public long InvitedJoinedQuizUsers { get; set; }
        public long CoinsUsed { get; set; }
        public long CoinsEarned { get; set; }
        public long CoinsBought { get; set; }
    }
}
