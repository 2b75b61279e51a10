/*
 * Holds a search term, a list of matching users that starts empty, and the user selected from it.
 */
using System.Collections.Generic;

using QuizzleMeData;

namespace WeldaVik.Model
{
	public class SelectOpponentByUsernameState : BaseState<SelectOpponentByUsernameStateType>
	{
        public string SearchTerm;

        public List<QuizUserInfo> Opponents = new List<QuizUserInfo>();

        public QuizUserInfo SelectedQuizUserInfo;
    }
}
