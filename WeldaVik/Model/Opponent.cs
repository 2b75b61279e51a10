/*
 * Plain data holder for one opponent: identity, display text, image link, online flag and a state
 * value.
 */
using QuizzleMeData;

namespace WeldaVik.Model
{
    public class Opponent
    {
        public string UserId;
        public string Name;
        public string Description;
        public string ImageUrl;
        public bool IsOnline;
        public QuizUserInfoState State;

        public Opponent()
        {
        }
    }
}
