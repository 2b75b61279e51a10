/*
 * Runs the screen where the player picks how to find an opponent, or taps a listed friend to play.
 * Each of the four option buttons disables all four, turns itself gray and records its choice in
 * Model before the state changes to OptionSelected. When Model.State is View, RenderView updates
 * the coin count. If Model.Opponents has entries, it builds one row per opponent, queues fade-ins
 * for the list and rows in EventQueue and runs them with Invoke. A row's play button stores that
 * opponent's QuizUserId and changes the state to FriendSelected.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;
using WeldaVik.Util;
using WeldaVik.Model;

using QuizzleMeData;

namespace QuizzleMe.MD.Views.SelectOpponentView
{
    [Activity]
    class SelectOpponentView : BaseView<SelectOpponentState, SelectOpponentStateType>
    {
        protected UIQMHeaderView Header;
        protected Button butRandom;
        protected Button butContacts;
        protected Button butUserEmail;
        protected Button butFacebook;
        protected LinearLayout linFriends;
        protected RelativeLayout relFriendsHeader;

        /// <summary>
        /// Builds a new list of the option buttons on every read.
        /// </summary>
        protected List<Button> buttons { get { List<Button> b = new List<Button>(); b.Add(butContacts); b.Add(butRandom); b.Add(butUserEmail); b.Add(butFacebook); return b; } }

        /// <summary>
        /// Holds the fade-ins gathered during one View render. CleanUpView stops and empties it.
        /// </summary>
        protected EventQueue EventQueue = new EventQueue();

        public SelectOpponentView()
            : base()
        {
        }

        public override void CreateView()
        {
            SetContentView(Resource.Layout.SelectOpponentXml);

            Header = FindViewById<UIQMHeaderView>(Resource.Id.header);
            butRandom = FindViewById<Button>(Resource.Id.butRandom);
            AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.soAdview);
            linFriends = FindViewById<LinearLayout>(Resource.Id.linFriends);
            butContacts = FindViewById<Button>(Resource.Id.butContacts);
            butUserEmail = FindViewById<Button>(Resource.Id.butUserEmail);
            butFacebook = FindViewById<Button>(Resource.Id.butFacebook);
            relFriendsHeader = FindViewById<RelativeLayout>(Resource.Id.rvFriends);

            // Each handler disables every option first, so no option can be tapped again before
            // the state changes.
            butRandom.Click += ((object sender, EventArgs e) =>
            {
                DisableButtons();
                butRandom.SetBackgroundResource(Resource.Drawable.gray_button);
                SelectOption(SelectOpponentOption.Random);
            });

            butContacts.Click += ((object sender, EventArgs e) =>
            {
                DisableButtons();
                butContacts.SetBackgroundResource(Resource.Drawable.gray_button);
                SelectOption(SelectOpponentOption.Contacts);
            });

            butUserEmail.Click += ((object sender, EventArgs e) =>
            {
                DisableButtons();
                butUserEmail.SetBackgroundResource(Resource.Drawable.gray_button);
                SelectOption(SelectOpponentOption.UsernameEmail);
            });

            butFacebook.Click += ((object sender, EventArgs e) =>
            {
                DisableButtons();
                butFacebook.SetBackgroundResource(Resource.Drawable.gray_button);
                SelectOption(SelectOpponentOption.Facebook);
            });
            
            Header.LoadData(this, LeftButton.None, RightButton.Coins);
            AllowBackNavigation = true;
            CleanUpView();
        }

        public override void RenderView()
        {
            // The Create state only reaches base.RenderView, as do other states besides View. All
            // drawing happens in View.
            if (Model.State != SelectOpponentStateType.Create)
            {
                if (Model.State == SelectOpponentStateType.View)
                {
                    Header.SetCoins(Model.ApplicationContext.QuizUserCoins);

                    // The list fade-in and header display are queued before the row fade-ins added
                    // by CreateQuizUserListItems. Invoke below then starts them.
                    if (Model.Opponents.Count > 0)
                    {
                        EventQueue.Add(40, () =>
                        {
                            UIHelper.WaxOn(linFriends);
                            relFriendsHeader.Visibility = ViewStates.Visible;
                        });

                        CreateQuizUserListItems();
                    }
                    else
                    {
                        linFriends.Visibility = ViewStates.Invisible;
                        relFriendsHeader.Visibility = ViewStates.Invisible;
                    }

                    EventQueue.Invoke();
                }
            }

            base.RenderView();
        }

        /// <summary>
        /// Does the same as a row's play button, without the button and spinner changes: it stores
        /// the id and moves to FriendSelected.
        /// </summary>
        protected void HandleActionButtonTouchedUpInside(string OpponentUserId)
        {
            Model.SelectedQuizUserId = OpponentUserId;

            ChangeState(SelectOpponentStateType.FriendSelected);
        }

        public override void CleanUpView()
        {
            // Stops queued animations in progress before clearing them, then hides the list until
            // a View render with opponents shows it again.
            EventQueue.StopInvoke();
            EventQueue.Clear();

            linFriends.Visibility = ViewStates.Invisible;
        }

        protected void CreateQuizUserListItems()
        {
            // remove all previous childs
            for (int i = linFriends.ChildCount - 1; i >= 1; i--)
            {
                linFriends.RemoveViewAt(i);
            }

            // The loop above keeps child 0 of linFriends and removes earlier rows, so rendering
            // View again replaces the rows instead of appending to them.
            for (int i = 0; i < Model.Opponents.Count; i++)
            {
                LayoutInflater layoutInflater = LayoutInflater.From(this);
                // opp is declared inside the loop so each click handler captures its own opponent.
                // The for variable i is one variable shared by all passes, and would equal
                // Opponents.Count when a button is tapped.
                QuizUserInfo opp = Model.Opponents[i];
                RelativeLayout RL = layoutInflater.Inflate(Resource.Layout.ListItemQuizUserInfo, null) as RelativeLayout;
                RL.Visibility = ViewStates.Visible;

                UIHelper.LoadImage(this, RL.FindViewById<ImageView>(Resource.Id.imgPic), Model.Opponents[i].ProfileImageUrl);

                TextView txtName = RL.FindViewById<TextView>(Resource.Id.txtName);
                // ?? falls back to Name only when DisplayName is null; an empty DisplayName is
                // shown as is.
                txtName.Text = Model.Opponents[i].DisplayName ?? Model.Opponents[i].Name;
                ProgressBar pb = RL.FindViewById<ProgressBar>(Resource.Id.proAmount);
                Button play = RL.FindViewById<Button>(Resource.Id.butAction);
                play.SetBackgroundResource(Resource.Drawable.green_button);
                play.Click += (object sender, EventArgs e) =>
                {
                    Model.SelectedQuizUserId = opp.QuizUserId;
                    play.Text = "";
                    play.Enabled = false;
                    pb.Visibility = ViewStates.Visible;
                    // The button turns gray and disabled and the row spinner appears, so the tap
                    // cannot repeat while the state changes.
                    play.SetBackgroundResource(Resource.Drawable.gray_button);
                    ChangeState(SelectOpponentStateType.FriendSelected);
                };

                linFriends.AddView(RL);

                EventQueue.Add(40, () => { UIHelper.WaxOn(RL); });
            }
        }

        protected void DisableButtons()
        {
            // buttons builds a fresh list on each read, so every option button is disabled here,
            // including the one tapped.
            foreach (Button b in buttons)
            {
                b.Enabled = false;
            }
        }

        protected void SelectOption(SelectOpponentOption Option)
        {
            // The option is stored before ChangeState, so it is already in Model when the state
            // becomes OptionSelected.
            Model.SelectedOption = Option;
            ChangeState(SelectOpponentStateType.OptionSelected);
        }
    }
}
