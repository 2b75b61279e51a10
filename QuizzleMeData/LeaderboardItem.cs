/*
 * One row of a leaderboard: a user's name, country, image, rank position and points.
 */
namespace QuizzleMeData
{
    public class LeaderboardItem
    {
        public string QuizUserId;
        public string Name;
        public string CountryCode;
        public long Position;
        public long Points;
        public string ImageUrl;
    }
}
