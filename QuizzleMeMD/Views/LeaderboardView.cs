/*
 * Shows a ranked list of players and switches between world leaders and Facebook friends.
 * CreateView inflates the layout, starts the loading overlay and wires the two buttons. Each
 * button shows the overlay again and moves the state to GetWorldLeaders or LoginFacebook through
 * ChangeState. RenderView clears the list and sets the title; it rebuilds one row per leaderboard
 * item only in the View state with leaders present, and CreateLeaderboard then hides the overlay.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.OS;
using WeldaVik;
using WeldaVik.Model;
using QuizzleMe.MD.Controls;
using QuizzleMeData;
using QuizzleMe.MD.Util;
using System.Timers;
using WeldaVik.Util;
using MonoCross.Navigation;
using Android.Views;
using Android.Graphics;

namespace QuizzleMe.MD.Views
{
    [Activity]
    public class LeaderboardView : BaseView<LeaderboardState, LeaderboardStateType>
    {
        EventQueue EventQueue = new EventQueue();

        #region Views
        protected UIQMHeaderView header;
        protected LinearLayout linPlayers;
        protected Button btnTop;
        protected Button btnFriends;
        protected RelativeLayout relLoading;
        protected AnimationImageView imgLoading;
        #endregion
        public LeaderboardView()
        {
        }

        #region Overrides

        public override void CreateView()
        {
            Log.Debug("CreateView() Called");

            SetContentView(Resource.Layout.LeaderboardView);

            #region FindViews
            linPlayers = FindViewById<LinearLayout>(Resource.Id.linPlayers);
            btnTop = FindViewById<Button>(Resource.Id.btnTop);
            btnFriends = FindViewById<Button>(Resource.Id.btnFriends);
            relLoading = FindViewById<RelativeLayout>(Resource.Id.relLoading);
            imgLoading = FindViewById<AnimationImageView>(Resource.Id.imgLoading);
            #endregion
            #region Events

            imgLoading.LoadAnimationConfig(Resource.Raw.loading);
            // The overlay is visible from creation until CreateLeaderboard finishes.
            relLoading.Visibility = ViewStates.Visible;
            imgLoading.Start();

            btnTop.Click += (s, e) =>
                                {
                                    relLoading.Visibility = ViewStates.Visible;
                                    imgLoading.Start();

                                    this.ChangeState(LeaderboardStateType.GetWorldLeaders);
                                };

            btnFriends.Click += (s, e) =>
                                {
                                    relLoading.Visibility = ViewStates.Visible;
                                    imgLoading.Start();

                                    this.ChangeState(LeaderboardStateType.LoginFacebook);
                                };
            #endregion

            // Lets the back button leave this screen once it has rendered.
            AllowBackNavigation = true;
        }

        public override void RenderView()
        {
            //Create the leaderboard!
            Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString()));

            // Clearing first keeps repeated renders from stacking duplicate rows.
            linPlayers.RemoveAllViews();

            FindViewById<TextView>(Resource.Id.Head).Text = Model.Title;

            if (Model.State == LeaderboardStateType.View
                && Model.CurrentLeaders != null)
            {
                ////create items
                CreateLeaderboard(Model.CurrentLeaders);
            }

            base.RenderView();
        }

        private void CreateLeaderboard(List<LeaderboardItem> Items)
        {
            // Rows alternate between the layout's own background and light blue: with four items,
            // rows one and three keep the default and rows two and four turn blue.
            bool blueBg = false;

            foreach (LeaderboardItem item in Items)
            {
                // get the inner item view
                LayoutInflater inflater = LayoutInflater.From(this);
                // Inflated with linPlayers as the parent for layout parameters but not attached,
                // since AddView appends it at the end.
                RelativeLayout innerItemView = inflater.Inflate(Resource.Layout.LeaderboardItemView, linPlayers, false) as RelativeLayout;

                if (blueBg)
                {
                    innerItemView.SetBackgroundColor(Color.ParseColor("#99c6e4"));
                }

                // check if its the user
                if (item.QuizUserId != null
                    && ApplicationContext.QuizUser != null
                    && item.QuizUserId == ApplicationContext.QuizUser.Id)
                {
                    // The signed-in user's row is renamed Me on the item itself and turned green,
                    // which overrides the stripe. The stripe still toggles, so the next row keeps
                    // its place in the pattern.
                    item.Name = "Me";
                    innerItemView.SetBackgroundColor(Color.Green);
                }

                blueBg = !blueBg;
                // update position
                innerItemView.FindViewById<TextView>(Resource.Id.lblPosition).Text = item.Position.ToString();

                // update player name
                innerItemView.FindViewById<TextView>(Resource.Id.lblPlayerName).Text = item.Name;

                //update points
                innerItemView.FindViewById<TextView>(Resource.Id.lblPlayerPoints).Text = item.Points.ToString();

                // update profile pic
                ImageView imgPlayerPic = innerItemView.FindViewById<ImageView>(Resource.Id.imgPlayerPic);
                ImageView imgFlag = innerItemView.FindViewById<ImageView>(Resource.Id.imgFlag);
                
                // Draws the profile picture inside a white circular border of width 6.
                UIHelper.LoadImageWithCircleBorder(this, imgPlayerPic, item.ImageUrl, 6, "#ffffff");

                if (item.CountryCode != null)
                {
                    // The flag drawable is looked up by name, so country code GB resolves to
                    // flag_gb in this package.
                    int ResourceId = Resources.GetIdentifier(string.Format("flag_{0}", item.CountryCode.ToLower()), "drawable", this.PackageName);
                    imgFlag.SetImageBitmap(BitmapFactory.DecodeResource(Resources, ResourceId));
                }

                linPlayers.AddView(innerItemView);
            }

            // The loading overlay is stopped and hidden after every row is added.
            imgLoading.Stop();
            relLoading.Visibility = ViewStates.Invisible;
        }

        public override void CleanUpView()
        {
        }
        #endregion
    }
}
