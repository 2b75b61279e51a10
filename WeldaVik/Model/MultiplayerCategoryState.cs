/*
 * Holds category and subcategory lists, their coin costs and their power-up states. It also has a
 * display mode that starts at Categories, three availability flags that start true, and a selected
 * index.
 */
using System.Collections.Generic;
using MonoCross.Navigation;

using QuizzleMeData;

namespace WeldaVik.Model
{
	public class MultiplayerCategoryState : BaseState<MultiplayerCategoryStateType>
	{
		#region [ Fields ]

		public MultiplayerCategoryDisplayMode DisplayMode = MultiplayerCategoryDisplayMode.Categories;
		/// <summary>
		/// The category lists are not created here and stay null until assigned.
		/// </summary>
		public List<QuizCategory> Categories;
		public List<QuizSubCategory> SubCategories;
		public int MoreCategoryCost;
		public int SubCategoryCost;
		
		public PowerUpState MoreCategoriesState;
		public PowerUpState SubCategoryState;

		public bool Category1Available = true;
		public bool Category2Available = true;
		public bool Category3Available = true;

		/// <summary>
		/// Starts at -1, which lies outside any valid list index.
		/// </summary>
		public int SelectedIndex = -1;

		#endregion
	}
}
