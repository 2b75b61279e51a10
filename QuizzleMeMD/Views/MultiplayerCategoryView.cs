/*
 * Lets the player pick one of three categories for a multiplayer game, and in sub-category mode
 * one of three sub-categories. CreateView wires three buttons of each kind and sets the coin
 * header and advert. Each click stores its position in Model.SelectedIndex and changes state.
 * RenderView acts on the state: Create and Resume hide the buttons and refresh the coins, and
 * Resume then moves on to View. View labels each button, picks its icons by lock status and queues
 * its reveal on one EventQueue, which runs once all buttons are set. BuyProRequired shows a shop
 * alert whose Buy button moves the state to BuyProSelected.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Google.Ads;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using QuizzleMe.MD.Views.AlertView;
using WeldaVik;
using WeldaVik.Services;
using WeldaVik.Util;
using MonoCross;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;

namespace QuizzleMe.MD.Views
{
    [Activity]
    public class MultiplayerCategoryView : BaseView<MultiplayerCategoryState, MultiplayerCategoryStateType>
    {

        #region Views
        
        protected List<Button> butCategories;
        protected List<Button> butSubCategories;
        protected UIQMHeaderView header;
        protected AnimationImageView imgLoading;
        /// <summary>
        /// Delay value passed to EventQueue.Add for every queued button reveal.
        /// </summary>
        protected int showButtonInterval = 200;
        #endregion
        public MultiplayerCategoryView()
        {
        }

        #region Overrides

        public override void CreateView()
        {
            Log.Debug("CreateView() Called");
            SetContentView(Resource.Layout.CategoryView);

            header = FindViewById<UIQMHeaderView>(Resource.Id.HeaderView);
            header.LoadData(this, LeftButton.None, RightButton.Coins);
            // Coins are set at creation and updated again on every Create or Resume render.
            header.SetCoins(Model.ApplicationContext.QuizUserCoins);
            // Advert            
            AdView = FindViewById<AdView>(Resource.Id.ad);

            // Find Views
            butCategories = new List<Button>();
            // Order matters: positions 0 to 2 in each list are the indexes later stored in
            // Model.SelectedIndex and the positions LoadButton checks for locks.
            butCategories.Add(FindViewById<Button>(Resource.Id.butCategory1));
            butCategories.Add(FindViewById<Button>(Resource.Id.butCategory2));
            butCategories.Add(FindViewById<Button>(Resource.Id.butCategory3));

            butSubCategories = new List<Button>(3);
            butSubCategories.Add(FindViewById<Button>(Resource.Id.butSubCategory1));
            butSubCategories.Add(FindViewById<Button>(Resource.Id.butSubCategory2));
            butSubCategories.Add(FindViewById<Button>(Resource.Id.butSubCategory3));

            // Events
            butCategories[0].Click += (s, e) => { this.SelectCategory(s as Button, 0); };
            butCategories[1].Click += (s, e) => { this.SelectCategory(s as Button, 1); };
            butCategories[2].Click += (s, e) => { this.SelectCategory(s as Button, 2); };

            butSubCategories[0].Click += (s, e) => { this.SelectSubCategory(s as Button, 0); };
            butSubCategories[1].Click += (s, e) => { this.SelectSubCategory(s as Button, 1); };
            butSubCategories[2].Click += (s, e) => { this.SelectSubCategory(s as Button, 2); };

        }

        public override void RenderView()
        {
            Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString()));

            // Buttons stay hidden while loading; Resume then moves straight on to View,
            // which triggers a fresh render.
            if (Model.State == MultiplayerCategoryStateType.Create || Model.State == MultiplayerCategoryStateType.Resume)
            {
                HideButtons();

                // Update Coins
                header.SetCoins(Model.ApplicationContext.QuizUserCoins);

                if (Model.State == MultiplayerCategoryStateType.Resume)
                {
                    this.ChangeState(MultiplayerCategoryStateType.View);
                }
            }
            else if (Model.State == MultiplayerCategoryStateType.View)
            {
                // Exactly three buttons are filled, so Model.Categories must hold at least three
                // entries, and Model.SubCategories too when it is shown.
                int noOfCategories = 3;

                EventQueue EQ = new EventQueue();
                // load category buttons
                for (int CurrentButtonIndex = 0; CurrentButtonIndex < noOfCategories; CurrentButtonIndex++)
                    this.LoadButton(butCategories[CurrentButtonIndex], Model.Categories[CurrentButtonIndex], EQ, CurrentButtonIndex);


                // load sub category buttons
                if (Model.DisplayMode == MultiplayerCategoryDisplayMode.SubCategories
                    && Model.SubCategories != null)
                {
                    // Sub-category buttons are filled only in SubCategories display mode with a
                    // list present; otherwise their visibility is left as it was.
                    for (int CurrentButtonIndex = 0; CurrentButtonIndex < noOfCategories; CurrentButtonIndex++)
                        this.LoadButton(butSubCategories[CurrentButtonIndex], Model.SubCategories[CurrentButtonIndex], EQ);
                }

                // Runs the queued reveals only after every button has its text and icons.
                EQ.Invoke();
            }
            else if (Model.State == MultiplayerCategoryStateType.BuyProRequired)
            {
                UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, "Shop", "Please buy the Pro version to unlock all the Categories, remove adverts, and allow unlimted games", true);
                alert.CancelButtonText = "Buy";
                // Only the Buy button leads on; closing the alert leaves the state unchanged.
                alert.Cancel += (a, b) => { this.ChangeState(MultiplayerCategoryStateType.BuyProSelected); };
                alert.Show();
            }
            base.RenderView();
        }

        public override void CleanUpView()
        {
            HideButtons();
        }

        #endregion
        #region Methods
        protected void ShowButton(EventQueue EQ, Button button)
        {
            EQ.Add(showButtonInterval, new Action(() => { button.Visibility = ViewStates.Visible; }));
        }

        protected void HideButton(EventQueue EQ, Button button)
        {
            EQ.Add(showButtonInterval, new Action(() => { button.Visibility = ViewStates.Invisible; }));
        }

        protected void SelectCategory(Button button, int CategoryIndex)
        {
            SoundHelper.PlaySoundFX(Sounds.ButtonClick);
            // The chosen position is stored before ChangeState, so it is already on the model when
            // the CategorySelected navigation runs.
            Model.SelectedIndex = CategoryIndex;
            this.ChangeState(MultiplayerCategoryStateType.CategorySelected);
        }

        protected void SelectSubCategory(Button button, int SubCategoryIndex)
        {
            Model.SelectedIndex = SubCategoryIndex;
            this.ChangeState(MultiplayerCategoryStateType.SubCategorySelected);
        }

        protected void HideButtons()
        {
            foreach (Button b in butCategories)
            {
                b.Visibility = ViewStates.Invisible;
                // Category buttons are also re-enabled here, while sub-category buttons only have
                // their visibility reset.
                b.Enabled = true;
            }

            foreach (Button b in butSubCategories)
                b.Visibility = ViewStates.Invisible;
        }

        protected void LoadButton(Button Button, QuizCategory Category, EventQueue EQ, int CatNumber)
        {
            Button.Text = Category.Name;

            // A locked second or third category gets only its icon on the left; an unlocked one
            // also gets the chevron on the right. CatNumber is the button's position, so 1 and 2
            // are the second and third buttons.
            if (!Model.Category2Available && CatNumber == 1)
            {
                butCategories[1].SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(ResourceHelper.GetCategoryIcon(Category.Id, false), iconSize, iconSize), null, null, null);
            }
            else if (!Model.Category3Available && CatNumber == 2)
            {
                butCategories[2].SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(ResourceHelper.GetCategoryIcon(Category.Id, false), iconSize, iconSize), null, null, null);
            }
            else // this is for when you have unlocked the categories
            {
                Button.SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(ResourceHelper.GetCategoryIcon(Category.Id, false), iconSize, iconSize), null, Resources.GetDrawable(Resource.Drawable.chevron), null);
            }

            EQ.Add(showButtonInterval, new Action(() => { Button.Visibility = ViewStates.Visible; }));
        }

        protected void LoadButton(Button Button, QuizSubCategory SubCategory, EventQueue EQ)
        {
            Button.Text = SubCategory.Name;
            Button.SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(ResourceHelper.GetCategoryIcon(SubCategory.CategoryId, false), iconSize, iconSize), null, null, null);
            
            EQ.Add(showButtonInterval, new Action(() => { Button.Visibility = ViewStates.Visible; }));
        }
        /// <summary>
        /// Icon edge length before density scaling; GetPadding turns it into pixels.
        /// </summary>
        private int iconSize = 30;
        
        private Drawable GetDrawableWithHeightAndWidth(int ResouceId, int Width, int Height)
        {
            // The resource must be a bitmap drawable, because the cast to BitmapDrawable fails for
            // other drawable types.
            Bitmap bit = ((BitmapDrawable)(Resources.GetDrawable(ResouceId))).Bitmap;
            // Scales the bitmap to the density-adjusted size with filtering on: with iconSize 30
            // and a density of 2.0, the icon becomes 60 by 60 pixels.
            return new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(bit, GetPadding(Width), GetPadding(Height), true));
        }

        private int GetPadding(int paddingPixel)
        {
            // converting the padding to pixel depending  upon the device's display density.
            float Denstiy = Resources.DisplayMetrics.Density;
            // Convert.ToInt32 rounds to the nearest whole pixel, so 30 at density 1.33 gives 39.9,
            // which becomes 40.
            return Convert.ToInt32(paddingPixel * Denstiy);
        }
        #endregion
    }
}
