/*
 * Gameplay settings: free coins for new users, free passes per quiz, the abort delay in hours, and
 * caps on active games.
 */
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class QuizzleMeGamePlayConfig
    {
        public int FreeCoinsNewUser;

        public int FreePassesPerQuiz;
        
        public int AllowUserGameAbortAfterHours;
        
        public int MaxActiveUserGamesFREEUpto50Played;

        public int MaxActiveUserGamesFREEUpto100Played;

        public int MaxActiveUserGamesFREEDefaultPlayed;
    }
}
