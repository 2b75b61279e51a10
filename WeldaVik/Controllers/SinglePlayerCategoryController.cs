using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Cache;
using WeldaVik.Model;
using MonoCross;
using MonoCross.Navigation;
using WeldaVik.Services;

namespace WeldaVik.Controllers
{
	public class SinglePlayerCategoryController : QuizzleMeController<SinglePlayerCategoryState, SinglePlayerCategoryStateType>, ISinglePlayerCategoryController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			// Create loads the category list once and moves to View, so later reloads in View do
			// not fetch it again.
			if (Model.State == SinglePlayerCategoryStateType.Create)
			{
				Model.Categories = QuizCategories.GetQuizCategories(true);
				ChangeState(SinglePlayerCategoryStateType.View);
			}
			else if (Model.State == SinglePlayerCategoryStateType.View)
			{
				// Nothing to do here
			}
			else if (Model.State == SinglePlayerCategoryStateType.CategorySelected)
			{
				// SelectedCategoryIndex must be a valid index into Categories, or the list lookup
				// throws.
				Dictionary<string, object> param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORY, Model.Categories[Model.SelectedCategoryIndex] }
				};
				this.Navigate("SinglePlayerSubCategoryUrl", param);
			}

			return "";
		}
	}
}
