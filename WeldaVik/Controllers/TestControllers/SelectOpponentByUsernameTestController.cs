// ------------------------------
// SelectOpponentByUsernameTestController.cs
// ------------------------------

using System;
using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Fakes a username search. In Search state it clears Opponents and, for a non-empty term, adds
    /// one made-up opponent built from the term, then moves to SearchComplete. Every other state
    /// leaves the model as it is.
    /// </summary>
    public class SelectOpponentByUsernameTestController : QuizzleMeTestController<SelectOpponentByUsernameState, SelectOpponentByUsernameStateType>, ISelectOpponentByUsernameController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == SelectOpponentByUsernameStateType.Create)
            {
            }
            else if (Model.State == SelectOpponentByUsernameStateType.Search)
            {
                // Cleared before the empty check, so an empty term also ends with no opponents
                // instead of the previous search's result.
                Model.Opponents.Clear();

                if (string.IsNullOrEmpty(Model.SearchTerm) == true)
                {
                    ChangeState(SelectOpponentByUsernameStateType.SearchComplete);
                    return (string.Empty);
                }

                // A term containing '@' becomes the Email of opponent "1", whose Username is
                // NoName. Any other term becomes the Username of opponent "2", which gets a fixed
                // email and a date one day back; for example "sam" gives Username "sam".
                if (IsValidEmail(Model.SearchTerm) == true)
                {
                    Model.Opponents.Add(new QuizzleMeData.QuizUserInfo() { QuizUserId = "1", Username = "NoName", Email = Model.SearchTerm, ProfileImageUrl = "", UpdateDate = DateTime.Now, State = QuizzleMeData.QuizUserInfoState.QuizUser });
                }
                else
                {
                    Model.Opponents.Add(new QuizzleMeData.QuizUserInfo() { QuizUserId = "2", Username = Model.SearchTerm, Email = "no@email.com", ProfileImageUrl = "", UpdateDate = DateTime.Now.AddDays(-1), State = QuizzleMeData.QuizUserInfoState.QuizUser });
                }


                ChangeState(SelectOpponentByUsernameStateType.SearchComplete);
            }
            else if (Model.State == SelectOpponentByUsernameStateType.SearchComplete)
            {
            }
            else if (Model.State == SelectOpponentByUsernameStateType.View)
            {
            }
            else if (Model.State == SelectOpponentByUsernameStateType.OpponentSelected)
            {
            }
            else if (Model.State == SelectOpponentByUsernameStateType.OpponentInvited)
            {
            }
            return string.Empty;
        }

        protected bool IsValidEmail(string SearchTerm)
        {
            // Any string holding '@' anywhere passes, for example "@" alone; the only caller
            // reaches here after the empty check, so SearchTerm is not null.
            return(SearchTerm.Contains("@"));
        }

    }
}
