// ----------------------
// SinglePlayerSubCategoryTestController.cs
// ----------------------

using System;
using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// A controller for the sub-category screen that fills its model with a fixed list of eleven
    /// sub-categories built in memory, with no service call, the first time it loads.
    /// </summary>
    public class SinglePlayerSubCategoryTestController : QuizzleMeTestController<SinglePlayerSubCategoryState, SinglePlayerSubCategoryStateType>, ISinglePlayerSubCategoryController, IMXController
    {
        /// <summary>
        /// Always returns an empty string; the only work it does of its own happens in the Create
        /// state.
        /// </summary>
        public override string Load(Dictionary<string, object> parameters)
        {
            // The base Load runs first, since the check below reads Model.State and the code after
            // it writes Model.Categories; both depend on the model the base call leaves in place.
            base.Load(parameters);
            // In any other state Load leaves Model.Categories holding whatever it already had and
            // goes straight to the return.
            if (Model.State == SinglePlayerSubCategoryStateType.Create)
            {
                // Each Next(0,100) yields 0 to 99, so only the last entry, fixed at 100, ever
                // shows as complete.
                Random r = new Random();
                // All entries share CategoryId "1" and one colour, so the id cannot tell them
                // apart; the name is the only distinguishing field.
                Model.Categories = new List<HotTopic>()
                {
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "TV and Film", Description = "Questions in all TV and Film", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name="Bond Films", Description = "Bond Films now and then, Test your bond knowledge!", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "TV Themes", Description = "Classic TV Themes we all should know", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "Film Themes", Description = "Guess the Film from it's famous theme", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "80's Classic TV", Description = "Everything from 80's Classic TV", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "90's Classic TV", Description = "Everything from 90's Classic TV", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "2000's Classic TV", Description = "Everything from 2000's Classic TV", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "80's Classic Film", Description = "80's Classic Film", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "90's Classic Film", Description = "90's Classic Film", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "2000's Classic Film", Description = "2000's Classic Film", PercentComplete = r.Next(0,100) },
                    new HotTopic() { CategoryId = "1", Color = "#CADAB1", Name = "Adult Cartoons", Description = "Adult Cartoons", PercentComplete = 100},
                };
                // Moving to View keeps a later Load from rebuilding the list with new random
                // percentages.
                ChangeState(SinglePlayerSubCategoryStateType.View);
            }
            // The same empty string comes back whether or not the list was built, so a caller
            // cannot tell from the result which path ran.
            return string.Empty;
        }

    }
}
