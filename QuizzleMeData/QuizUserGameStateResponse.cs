/*
 * Bundles a user's wallet, games, summary statistics, and two category progress lists, hot topics
 * and recent sub-categories, into one response.
 */
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class QuizUserGameStateResponse
    {
        public QuizUserWallet Wallet { get; set; }
        public List<QuizUserGame> QuizUserGames { get; set; }
        public QuizUserBasicStatistics QuizUserStatistics { get; set; }
        public List<QuizUserCategoryStats> HotTopics { get; set; }
        public List<QuizUserCategoryStats> RecentSubCategories { get; set; }
    }
}
