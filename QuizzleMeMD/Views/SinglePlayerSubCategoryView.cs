/*
 * Single-player hot-topic list. CreateView loads the layout and locks the orientation to the one
 * current at creation. RenderView, in the View state, adds one UIQMSubCategoryView per entry of
 * Model.Categories to a vertical container, followed by one hidden extra entry. Each visible
 * entry's action button reports an action and its hot topic; the handler stores the topic and
 * moves to the play, challenge or leaderboard state. CleanUpView removes all entries so the list
 * can be built again.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using QuizzleMe.MD.Controls;
using WeldaVik.Model;
using Color = Android.Graphics.Color;

namespace QuizzleMe.MD.Views
{
    /// <summary>
    /// Single player category view
    /// </summary>
    [Activity]
    public class SinglePlayerSubCategoryView : BaseView<SinglePlayerSubCategoryState, SinglePlayerSubCategoryStateType>
    {
        #region fields
        protected LinearLayout linSubCats;
        #endregion

        #region methods

        public override void CreateView()
        {
            Log.Debug("CreateView() Called {0}");

            SetContentView (Resource.Layout.SinglePlayerSubCategoryView);

            try
            {
                this.RequestedOrientation = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? ScreenOrientation.Portrait : ScreenOrientation.Landscape;
                /* Controls */
                linSubCats = FindViewById<LinearLayout>(Resource.Id.singlecat_scroll_layout);
            }
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// Same density scaling as in the category view, for example 20 at density 2.0 gives 40.
        /// </summary>
        private int GetPadding(int paddingPixel)
        {
            float scale = this.Resources.DisplayMetrics.Density;
            return Convert.ToInt32((paddingPixel) * scale);
        }
       
        #region RenderView
        public override void RenderView()
        {
            Log.Debug(String.Format("RenderView() Called {0}", this.Model.State.ToString()));

            if (Model.State == SinglePlayerSubCategoryStateType.View)
            {
                {
                    // Only the first entry is loaded with first set to true; every later entry
                    // gets false.
                    bool first = true;
                    foreach(var hottopic in Model.Categories)
                    {
                        UIQMSubCategoryView subCatView = new UIQMSubCategoryView(this);
                        subCatView.ActionButtonClicked += SubCatView_ActionButtonClicked;
                        subCatView.LoadData(this, hottopic, subCatView, first );
                        LinearLayout.LayoutParams layoutParam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                        // The margins of 50 above and below are raw pixels and are not scaled
                        // through GetPadding.
                        layoutParam.SetMargins(0, 50, 0, 50);

                        this.linSubCats.AddView(subCatView, layoutParam);

                        first = false;
                    }
                    // A trailing entry built from the first category is added as Invisible, so it
                    // keeps its space in the layout while drawing nothing, and no action handler
                    // is attached to it. Reading element 0 requires Model.Categories to be
                    // non-empty.
                    UIQMSubCategoryView subCatX = new UIQMSubCategoryView(this);
                    subCatX.LoadData(this, Model.Categories[0], subCatX, false);
                    LinearLayout.LayoutParams layoutParamX = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    layoutParamX.SetMargins(0, 50, 0, 50);
                    subCatX.Visibility = ViewStates.Invisible;
                    this.linSubCats.AddView(subCatX, layoutParamX);
                }
            }

            base.RenderView();
        }

        private void SubCatView_ActionButtonClicked(UIQMSubCategoryView.QuizSubCategoryViewAction Action, HotTopic HotTopic)
        {
            // The topic is stored before any state change, so every target state can read it; an
            // unrecognised action still stores it and then throws.
            Model.SelectedSubCategory = HotTopic;

            switch (Action)
            {
                case UIQMSubCategoryView.QuizSubCategoryViewAction.Play:
                    ChangeState(SinglePlayerSubCategoryStateType.PlayCategory);
                    break;
                case UIQMSubCategoryView.QuizSubCategoryViewAction.Challenge:
                    ChangeState(SinglePlayerSubCategoryStateType.ChallengeCategory);
                    break;
                case UIQMSubCategoryView.QuizSubCategoryViewAction.Leaderboard:
                    ChangeState(SinglePlayerSubCategoryStateType.LeaderboardCategory);
                    break;
                default:
                    throw new Exception("Specified SubCategory Action not found");
            }
        }
        #endregion
        #region CleanUpView
        public override void CleanUpView()
        {
            // Emptying the container before the next View render keeps entries from being appended
            // twice.
            this.linSubCats.RemoveAllViews();
            PreviousOrientation = Android.Content.Res.Orientation.Undefined;
        }
        #endregion
        #endregion
    }
}
