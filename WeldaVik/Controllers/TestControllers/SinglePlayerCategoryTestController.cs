// ----------------------
// SinglePlayerCategoryTestController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

using QuizzleMeData;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Category picker controller that fetches the category list in Create and moves to View, doing
    /// nothing in any other state.
    /// </summary>
    public class SinglePlayerCategoryTestController : QuizzleMeTestController<SinglePlayerCategoryState, SinglePlayerCategoryStateType>, ISinglePlayerCategoryController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == SinglePlayerCategoryStateType.Create)
            {
                // Called with true; the flag's meaning lies in QuizCategories.
                Model.Categories = QuizCategories.GetQuizCategories(true);
                // Leaving Create keeps a later Load from fetching and replacing Categories again.
                ChangeState(SinglePlayerCategoryStateType.View);
            }
            return string.Empty;
        }

    }
}
