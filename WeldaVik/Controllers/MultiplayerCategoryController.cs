/*
 * Drives the multiplayer category-choice screen as a state machine held in Model.State, and each
 * Load acts on the current state. On the first load of a game whose saved state already holds
 * category data, the earlier choices, costs and power-up flags are copied back and the screen
 * resumes. Otherwise Create sets the costs and lock flags, asks the server for random categories
 * against the opponent, and stores the model inside a new game state that is saved to file. Later
 * states handle a chosen category, a paid subcategory or a Pro purchase, and each of these can end
 * by navigating to the quiz screen with the chosen category.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;

namespace WeldaVik.Controllers
{
    public class MultiplayerCategoryController : QuizzleMeController<MultiplayerCategoryState, MultiplayerCategoryStateType>, IMultiplayerCategoryController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            // IsInit is false only until the end of the first Load on this controller, so this
            // restore runs at most once per instance. It runs only when a saved game state carries
            // category data, and it replaces whatever state base.Load left with Resume.
            if (!IsInit && Model.ApplicationContext.CurrentGameState != null && Model.ApplicationContext.CurrentGameState.CategoryState != null)
            {
                Model.State = MultiplayerCategoryStateType.Resume;
                Model.SelectedIndex = Model.ApplicationContext.CurrentGameState.CategoryState.SelectedIndex;
                Model.Categories = Model.ApplicationContext.CurrentGameState.CategoryState.Categories;
                Model.SubCategories = Model.ApplicationContext.CurrentGameState.CategoryState.SubCategories;
                Model.DisplayMode = Model.ApplicationContext.CurrentGameState.CategoryState.DisplayMode;
                Model.SubCategoryCost = Model.ApplicationContext.CurrentGameState.CategoryState.SubCategoryCost;
                Model.MoreCategoryCost = Model.ApplicationContext.CurrentGameState.CategoryState.MoreCategoryCost;
                Model.MoreCategoriesState = Model.ApplicationContext.CurrentGameState.CategoryState.MoreCategoriesState;
                Model.SubCategoryState = Model.ApplicationContext.CurrentGameState.CategoryState.SubCategoryState;
                Model.Category1Available = Model.ApplicationContext.CurrentGameState.CategoryState.Category1Available;
                Model.Category2Available = Model.ApplicationContext.CurrentGameState.CategoryState.Category2Available;
                Model.Category3Available = Model.ApplicationContext.CurrentGameState.CategoryState.Category3Available;
            }
            // This is set after the restore check so that later loads, driven by state changes, do
            // not copy the saved values back over choices the user has made since.
            IsInit = true;
            // The opponent is whichever player is not the local user: if the local user's Id
            // matches Player1's QuizUserId, the opponent is Player2, otherwise it is Player1.
            bool localPlayerIsPlayer1 = Model.ApplicationContext.CurrentGame.Player1.QuizUserId == Model.ApplicationContext.QuizUser.Id;
            QuizPlayer opponent = !localPlayerIsPlayer1 ? Model.ApplicationContext.CurrentGame.Player1 : Model.ApplicationContext.CurrentGame.Player2;
            if (Model.State == MultiplayerCategoryStateType.Create)
            {
                Model.DisplayMode = MultiplayerCategoryDisplayMode.SubCategories;
                // Both costs come from the server's game config. The more-categories power-up
                // starts unavailable, while the subcategory power-up is marked available only when
                // CheckCoins passes for its cost.
                Model.MoreCategoryCost = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("Coins.Cost.MoreCategories");
                Model.SubCategoryCost = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("Coins.Cost.SubCategories");
                Model.MoreCategoriesState = WeldaVik.Model.PowerUpState.Unavailable;
                Model.SubCategoryState = Model.ApplicationContext.CheckCoins(Model.SubCategoryCost) ? WeldaVik.Model.PowerUpState.Available : WeldaVik.Model.PowerUpState.Unavailable;
                Model.Category1Available = true;
                // Categories at index 1 and 2 unlock when the Pro product is owned, or else
                // through the config entry looked up with the user's QuizzesPlayed count. Index 0
                // is always open.
                Model.Category2Available = ShopManager.UserOwnsDurableProduct(QuizzleMeMobileConstants.QuizzleMeProProductItemConfig) || Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<bool>("NoProLimit.Category.AllowCategory2", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
                Model.Category3Available = ShopManager.UserOwnsDurableProduct(QuizzleMeMobileConstants.QuizzleMeProProductItemConfig) || Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<bool>("NoProLimit.Category.AllowCategory3", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
                QuizzleMeClientWebApi.GetRandomQuizCategories(opponent.QuizUserId, (r) =>
                {
                    if (r.Status == ResponseStatusType.OK)
                    {
                        var response = r.GetResult<QuizCategoryResponse>();
                        Model.Categories = response.Categories;
                        Model.SubCategories = response.SubCategories;
                        // CategoryState is set to the model, so the saved game state holds the
                        // categories just received along with the costs and flags set above. The
                        // restore at the top of Load reads these back.
                        Model.ApplicationContext.CurrentGameState = new GameState()
                        {
                            GameMode = GameMode.Multiplayer,
                            Round = Model.ApplicationContext.CurrentGame.Round,
                            QuizUserGameId = Model.ApplicationContext.CurrentGame.Id,
                            CategoryState = Model
                        };
                        Model.ApplicationContext.CurrentGameState.SaveToFile();
                        ChangeState(MultiplayerCategoryStateType.View);
                    }
                    else
                    {
                        // A failed request leaves the state at Create and reports the status
                        // through the current view.
                        Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                    }
                });
            }
            // View and Resume only redisplay what is already in the model. The Create pass also
            // ends here, because the server callback moves the state to View.
            if (Model.State == MultiplayerCategoryStateType.View || Model.State == MultiplayerCategoryStateType.Resume)
            {
                return "";
            }
            if (Model.State == MultiplayerCategoryStateType.CategorySelected)
            {
                // SelectedIndex maps to the flags by position: 0 needs nothing, 1 needs
                // Category2Available and 2 needs Category3Available. For example, index 2 with
                // Category3Available false blocks the start.
                bool Allow = true;
                if (Model.SelectedIndex == 1 && !Model.Category2Available)
                {
                    Allow = false;
                }
                if (Model.SelectedIndex == 2 && !Model.Category3Available)
                {
                    Allow = false;
                }
                if (Allow)
                {
                    Dictionary<string, object> Params = new Dictionary<string, object>()
                    {
                        {
                            QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID,
                            Model.Categories[Model.SelectedIndex].Id
                        }
                    };
                    Navigate("Start Quiz", Params);
                }
                else
                {
                    // Instead of navigating, the model is flagged to move to BuyProRequired after
                    // the load.
                    Model.StateChangeRequired = true;
                    Model.PostLoadState = MultiplayerCategoryStateType.BuyProRequired;
                }
            }
            else
            {
                if (Model.State == MultiplayerCategoryStateType.SubCategorySelected)
                {
                    // The power-up is marked used and its cost deducted before navigating. No coin
                    // check is made here; SubCategoryState was set from CheckCoins in Create.
                    Model.SubCategoryState = WeldaVik.Model.PowerUpState.Used;
                    Model.ApplicationContext.RemoveCoins(Model.SubCategoryCost);
                    // The quiz gets the subcategory's parent CategoryId as its category, plus the
                    // subcategory object itself.
                    Dictionary<string, object> Params = new Dictionary<string, object>()
                    {
                        {
                            QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID,
                            Model.SubCategories[Model.SelectedIndex].CategoryId
                        },
                        {
                            QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY,
                            Model.SubCategories[Model.SelectedIndex]
                        }
                    };
                    Navigate("Start Quiz", Params);
                }
                else
                {
                    if (Model.State == MultiplayerCategoryStateType.BuyProSelected)
                    {
                        // The purchase uses the Pro product's code. Its callback reuses
                        // SelectedIndex, so it starts whichever category that index points to when
                        // the purchase completes.
                        string Sku = QuizzleMeMobileConstants.QuizzleMeProProductItemConfig.ProductCode;
                        ShopManager.PuchaseComplete ShopCallback = null;
                        ShopCallback = (ShopTransaction) =>
                        {
                            // An unsuccessful transaction does nothing in this callback, so the
                            // screen stays where it is.
                            if (ShopTransaction.IsSuccessful)
                            {
                                Dictionary<string, object> Params = new Dictionary<string, object>()
                                {
                                    {
                                        QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID,
                                        Model.Categories[Model.SelectedIndex].Id
                                    }
                                };
                                Navigate("Start Quiz", Params);
                            }
                        };
                        ShopManager.GetInstance().PurchaseProduct(Sku, ShopCallback);
                    }
                }
            }
            return "";
        }
    }
}
