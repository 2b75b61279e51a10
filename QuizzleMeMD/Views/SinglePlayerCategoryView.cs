/*
 * Single-player category picker. CreateView loads the layout and locks the orientation to the one
 * current at creation. RenderView, in the View state, fills numbered tiles from Model.Categories
 * with each category's image, name and background colour. Tapping a tile stores that category's
 * index and moves to CategorySelected, and CleanUpView empties the tile container and resets
 * PreviousOrientation to Undefined.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Widget;
using QuizzleMe.MD.Controls;
using WeldaVik.Model;
using Android.Runtime;
using QuizzleMe.MD.Util;
using Color = Android.Graphics.Color;
using Android.Views;
using QuizzleMeData;

namespace QuizzleMe.MD.Views
{
    /// <summary>
    /// Single player category view
    /// </summary>
    [Activity]
    public class SinglePlayerCategoryView : BaseView<SinglePlayerCategoryState, SinglePlayerCategoryStateType>
    {
        #region fields
        protected RelativeLayout relCatLayout;
        #endregion

        #region methods

        public override void CreateView()
        {
            Log.Debug("CreateView() Called {0}");

            SetContentView (Resource.Layout.SinglePlayerCategoryView);

            // Any exception while locking the orientation or finding the container is caught and
            // discarded, so relCatLayout may stay unset.
            try
            {
				this.RequestedOrientation = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? ScreenOrientation.Portrait : ScreenOrientation.Landscape;
				
                /* Controls */
                this.relCatLayout = FindViewById<RelativeLayout>(Resource.Id.SingleCat_rellayout);
				
			}
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// Scales a density-independent value to pixels by the screen density; Convert.ToInt32
        /// rounds half to even, so 5 at density 1.5 (7.5) gives 8, and 3 at 1.5 (4.5) gives 4.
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

            if (Model.State == SinglePlayerCategoryStateType.View)
            {
                int index = 1;
                foreach (QuizCategory QuizCategory in this.Model.Categories)
                {
                    // Tiles are found by position: the first category fills SingleCat_relCat1 and
                    // the SingleCatSquare_*1 views, so the layout needs a numbered tile for each
                    // category.
                    int relButtonID = Resources.GetIdentifier(string.Format("SingleCat_relCat{0}", index), "id", PackageName);
                    RelativeLayout relButton = FindViewById<RelativeLayout>(relButtonID);


                    // The image is picked by category Id rather than position, as the drawable
                    // named categoryselect_ followed by the Id.
                    int imgResourceID = Resources.GetIdentifier(string.Format("categoryselect_{0}", this.Model.Categories[index - 1].Id), "drawable", PackageName);

                    relButton.FindViewById<ImageView>(Resources.GetIdentifier(string.Format("SingleCatSquare_imgCat{0}", index), "id", PackageName)).SetImageBitmap(BitmapFactory.DecodeResource(Resources, imgResourceID));

                    relButton.FindViewById<TextView>(Resources.GetIdentifier(string.Format("SingleCatSquare_txtName{0}", index), "id", PackageName)).Text = this.Model.Categories[index - 1].Name;

                    // Color must be a string that Color.ParseColor accepts, such as #RRGGBB.
                    relButton.SetBackgroundColor(Color.ParseColor((this.Model.Categories[index - 1].Color)));

                    relButton.Click += (sender, e) =>
                    {
                        // IndexOf finds the first equal entry, so with duplicate categories the
                        // stored index is that of the first one.
                        Model.SelectedCategoryIndex = Model.Categories.IndexOf(QuizCategory);
                        ChangeState(SinglePlayerCategoryStateType.CategorySelected);
                    };

                    index++;
                }
            }

            base.RenderView();
        }
        #endregion
        #region CleanUpView
        public override void CleanUpView()
        {
            this.relCatLayout.RemoveAllViews();
            PreviousOrientation = Android.Content.Res.Orientation.Undefined;

        }
        #endregion
        #endregion
    }
}
