// ----------------------
// SelectOpponentTestController.cs
// ----------------------

using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Model;
using QuizzleMeData;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Seeds a select-opponent model with four made-up opponents in Create state and then moves it
    /// to View; in every other state Load only runs the base Load. All four are QuizUser entries
    /// whose DisplayName equals their Username.
    /// </summary>
    public class SelectOpponentTestController : QuizzleMeTestController<SelectOpponentState, SelectOpponentStateType>, ISelectOpponentController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            // Seeding happens only in Create and is followed by a move to View, so the list is
            // filled once per controller model.
            if (Model.State == SelectOpponentStateType.Create)
            {
                // Dates are today, one day back, four days back and today again, so ids 1 and 4
                // share a date; each entry has its own image and email.
                Model.Opponents.Add(new QuizUserInfo() { QuizUserId = "1", Username = "AlphaBoy", DisplayName = "AlphaBoy", ProfileImageUrl = "https://images.example/player1.png", Email = "alpha@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now });
                Model.Opponents.Add(new QuizUserInfo() { QuizUserId = "2", Username = "Brambles", DisplayName = "Brambles", ProfileImageUrl = "https://images.example/player2.png", Email = "brambles@mail.example", State = QuizUserInfoState.QuizUser , UpdateDate = DateTime.Now.AddDays(-1) });
                Model.Opponents.Add(new QuizUserInfo() { QuizUserId = "3", Username = "Sunny", DisplayName = "Sunny", ProfileImageUrl = "https://images.example/player3.jpg", Email = "sunny@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now.AddDays(-4) });
                Model.Opponents.Add(new QuizUserInfo() { QuizUserId = "4", Username = "Oscar", DisplayName = "Oscar", ProfileImageUrl = "https://images.example/player4.jpg", Email = "oscar@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now});
  
                ChangeState(SelectOpponentStateType.View);
            }
            // Returns an empty string in every state; the string returned by base.Load is not
            // used.
            return string.Empty;
        }

    }
}
