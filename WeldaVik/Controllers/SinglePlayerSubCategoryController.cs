/*
 * Runs the single-player sub-category screen by acting on the model's current state each time Load
 * is called. In Create it reads the chosen category from the navigation parameters, builds the
 * topic list from that category's user stats, either cached or fetched from the server, and then
 * switches to View. The PlayCategory, LeaderboardCategory and ChallengeCategory states each read
 * Model.SelectedSubCategory and navigate to another screen, passing its name, category id and
 * sub-category id as parameters.
 */
using System.Collections.Generic;
using System.Linq;
using QuizzleMeData;
using MonoCross.Cache;
using WeldaVik.Model;
using MonoCross;
using MonoCross.Navigation;
using WeldaVik.Services;

namespace WeldaVik.Controllers
{
	public class SinglePlayerSubCategoryController : QuizzleMeController<SinglePlayerSubCategoryState, SinglePlayerSubCategoryStateType>, ISinglePlayerSubCategoryController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			if (Model.State == SinglePlayerSubCategoryStateType.Create)
			{
				// The category parameter is required: a missing key throws, and a value that is
				// not a QuizCategory becomes null, so reading Name on the next line throws.
				QuizCategory category = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORY] as QuizCategory;
				Model.CategoryName = category.Name;
				// Stats are cached per category id, so returning to a category skips the server
				// call.
				if (Model.ApplicationContext.UserCatgoryStatsCache.ContainsKey(category.Id))
				{
					Model.Categories = CreateModelItems(Model.ApplicationContext.UserCatgoryStatsCache[category.Id]);
					ChangeState(SinglePlayerSubCategoryStateType.View);
				}
				else
				{
					// The callback runs after the request completes, so the state stays Create
					// until the server answers. On an error the state never reaches View, and the
					// status is passed to the current view's error handler.
					this.QuizzleMeClientWebApi.GetQuizUserCategoryStats(category.Id, (QuizzleMeApiResponse r) =>
					{
						if (r.Status == ResponseStatusType.OK)
						{
							// The server result is stored in the cache and also used for this
							// view.
							var result = Model.ApplicationContext.UserCatgoryStatsCache[category.Id] = r.GetResult<List<QuizUserCategoryStats>>();
							Model.Categories = CreateModelItems(result);
							ChangeState(SinglePlayerSubCategoryStateType.View);
						}
						else
						{
							Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
						}
					});
				}
			}
			else if (Model.State == SinglePlayerSubCategoryStateType.View)
			{
				// Nothing to do here
			}
			else if (Model.State == SinglePlayerSubCategoryStateType.PlayCategory)
			{
				// Clearing CurrentGame makes the start-quiz screen begin a new game.
				Model.ApplicationContext.CurrentGame = null;
				// The category id and quiz name are always passed, even when the entry is a plain
				// category with no topic.
				Dictionary<string, object> param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedSubCategory.CategoryId},
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedSubCategory.Name }
				};
				// Plain category entries have no sub-category id, so the sub-category parameter is
				// added only for topics.
				if (!string.IsNullOrEmpty(Model.SelectedSubCategory.SubCategoryId))
				{
					param.Add(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY, new QuizSubCategory()
					{
						Id = Model.SelectedSubCategory.SubCategoryId,
						CategoryId = Model.SelectedSubCategory.CategoryId,
						Color = Model.SelectedSubCategory.Color,
						Name = Model.SelectedSubCategory.Name
					});
				}
				this.Navigate("Start Quiz", param);
			}
			else if (Model.State == SinglePlayerSubCategoryStateType.LeaderboardCategory)
			{
				// Unlike the play branch, the sub-category id is always added here, even when it
				// is null or empty.
				Dictionary<string, object> tempDictionary = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedSubCategory.Name },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedSubCategory.CategoryId },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID, Model.SelectedSubCategory.SubCategoryId}
				};

				this.Navigate("LeaderboardUrl", tempDictionary);
			}
			else if (Model.State == SinglePlayerSubCategoryStateType.ChallengeCategory)
			{
				Dictionary<string, object> param = new Dictionary<string, object>()
				{
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.SelectedSubCategory.Name },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.SelectedSubCategory.CategoryId },
					{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID, Model.SelectedSubCategory.SubCategoryId}
				};
				// The opponent screen gets the same three values as the leaderboard.
				this.Navigate("Select Opponent By Facebook", param);
			}

			return "";
		}

		/// <summary>
		/// Each stats entry maps to one HotTopic; the topic name, description and color come from
		/// the stats' category fields.
		/// </summary>
		protected List<HotTopic> CreateModelItems(List<QuizUserCategoryStats> stats)
		{
			// Order is kept, so the list shows entries in the server's order; an empty stats list
			// gives an empty list.
			return stats.Select(c => new HotTopic()
			{
				CategoryId = c.CategoryId,
				SubCategoryId = c.SubCategoryId,
				Name = c.CategoryName,
				Description = c.CategoryDescription,
				Color = c.CategoryColor,
				PercentComplete = c.PercentComplete
			}).ToList();
		}
	}
}
