/*
 * Builds a fixed category choice for the first round of a multiplayer game: six categories, six
 * subcategories, and costs and states for the two power-ups. It then stores the model in the
 * shared game state and moves to View. Only Create does this; other states return with the model
 * unchanged.
 */
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using Android.Widget;
using Android.Views;
using Java.Lang;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class MultiplayerCategoryTestController : QuizzleMeTestController<MultiplayerCategoryState, MultiplayerCategoryStateType>, IMultiplayerCategoryController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			if (Model.State == MultiplayerCategoryStateType.Create)
			{
				// Subcategories are the display mode. Only the subcategory power-up is Available,
				// and it is free (cost 0); more categories costs 5 but is Unavailable.
				Model.DisplayMode = MultiplayerCategoryDisplayMode.SubCategories;
				Model.MoreCategoryCost = 5;
				Model.SubCategoryCost = 0;
				Model.MoreCategoriesState = PowerUpState.Unavailable;
				Model.SubCategoryState = PowerUpState.Available;

				Model.Categories = new List<QuizCategory> { 
					new QuizCategory{Name = "Geography", Id = "1"}, 
					new QuizCategory{Name = "Science & Nature", Id = "2"},
					new QuizCategory{Name = "TV & Film", Id = "3"}, 
					new QuizCategory{Name = "Sport", Id = "4"}, 
					new QuizCategory{Name = "History", Id = "5"}, 
					new QuizCategory{Name = "Celebrities", Id = "6"}
				};

				Model.SubCategories = new List<QuizSubCategory>();
				// Each subcategory's CategoryId pairs it one-to-one with a category above by Id,
				// from "1" to "6".
				Model.SubCategories.Add(new QuizSubCategory() { Name = "TV Theme Tunes", CategoryId = "1" });
				Model.SubCategories.Add(new QuizSubCategory() { Name = "Music of 2000's", CategoryId = "2" });
				Model.SubCategories.Add(new QuizSubCategory() { Name = "Sport Stars Nationalities", CategoryId = "3" });
				Model.SubCategories.Add(new QuizSubCategory() { Name = "Flower Pictures", CategoryId = "4" });
				Model.SubCategories.Add(new QuizSubCategory() { Name = "Zodiac Signs", CategoryId = "5" });
				Model.SubCategories.Add(new QuizSubCategory() { Name = "Film Posters", CategoryId = "6" });

				Model.Category3Available = false;
                // The game state holds this same model object as CategoryState, so later changes
                // to Model show through the shared application context.
                Model.ApplicationContext.CurrentGameState = new WeldaVik.Util.GameState { Round = 1, CategoryState = Model, QuizUserGameId = "quizUserGame/1" };

				ChangeState(MultiplayerCategoryStateType.View);
			}

			return string.Empty;
		}
	}
}
