/*
 * Lists the player's contacts as rows and offers an invite button that shows the coins paid per
 * referral. CreateView binds the layout views, formats the invite text, wires the invite click and
 * clears the event queue. RenderView then acts on Model.State. In View it refreshes the coin
 * count, builds one row per contact and fades the list in through EventQueue; in InviteComplete it
 * shows a toast. Each click records its choice in Model where needed and then calls ChangeState.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Android.Content.PM;

using Facebook;
using Facebook.Widget;
using Facebook.Model;
using Facebook.Utility;

using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;
using WeldaVik.Util;
using WeldaVik.Model;

using QuizzleMeData;

namespace QuizzleMe.MD.Views.SelectOpponentView
{
    [Activity]
    public class SelectOpponentByFacebookView : BaseView<SelectOpponentByFacebookState, SelectOpponentByFacebookStateType>
    {
        protected UIQMHeaderView Header;
        protected LinearLayout listContacts;
        protected RelativeLayout btnInvite;
        protected TextView txtInviteText;

        protected QuizUserListItemAdapter adapter;

        /// <summary>
        /// Holds queued UI actions; the fade-in added in RenderView runs when Invoke is called, and
        /// CleanUpView empties the queue.
        /// </summary>
        protected EventQueue EventQueue = new EventQueue();

        public SelectOpponentByFacebookView()
            : base()
        { }

        public override void CreateView()
        {
            SetContentView(Resource.Layout.SelectOpponentByFacebookXml);

            Header = FindViewById<UIQMHeaderView>(Resource.Id.header);
            AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.sofAdview);
            listContacts = FindViewById<LinearLayout>(Resource.Id.listContacts);
            btnInvite = FindViewById<RelativeLayout>(Resource.Id.btnInvite);
            txtInviteText = FindViewById<TextView>(Resource.Id.txtInviteText);

            // The header shows no left button and the player's coin count on the right.
            Header.LoadData(this, LeftButton.None, RightButton.Coins);

            // The layout text is used as a format string and must hold a {0} slot for the coins
            // per referral.
            txtInviteText.Text = string.Format(txtInviteText.Text, Model.CoinsPerReferral);

            btnInvite.Click += ((object sender, EventArgs e) =>
            {
                // The click only changes state; the Invite branch of RenderView then acts on
                // Model.SelectedContacts.
                ChangeState(SelectOpponentByFacebookStateType.Invite);
            });

            AllowBackNavigation = true;
            // Clears any queued animations left from an earlier render before the first render.
            CleanUpView();
        }

        public override void RenderView()
        {
            // In Create, only base.RenderView runs, since the views are already set up by
            // CreateView.
            if (Model.State != SelectOpponentByFacebookStateType.Create)
            {
                if (Model.State == SelectOpponentByFacebookStateType.View)
                {
                    Header.SetCoins(Model.ApplicationContext.QuizUserCoins);
                    // Rows are appended to listContacts; nothing here removes rows added by an
                    // earlier call.
                    CreateQuizUserInfoListItems();
                    btnInvite.Enabled = true;
                    // The fade-in of the whole list is queued after the rows exist and is started
                    // at once by Invoke on the next line.
                    this.EventQueue.Add(40, () => { UIHelper.WaxOn(listContacts); });
                    this.EventQueue.Invoke();
                }
                else if (Model.State == SelectOpponentByFacebookStateType.Invite)
                {
                    // This branch does nothing yet, whatever the number of selected contacts.
                    if (Model.SelectedContacts.Count > 0)
                    {
                    }
                }
                else if (Model.State == SelectOpponentByFacebookStateType.InviteComplete)
                {
                    Toast.MakeText(this, "Success! Invites Sent!", ToastLength.Short).Show();
                }
            }

            // The base render runs for every state, Create included.
            base.RenderView();
        }

        /// <summary>
        /// Clearing the queue drops any fade-in still waiting.
        /// </summary>
        public override void CleanUpView()
        {
            EventQueue.Clear();
        }

        protected void CreateQuizUserInfoListItems()
        {
            // Each contact gets a row. A contact whose State is neither QuizUser nor
            // QuizUserInPlay keeps the button as the item layout defines it.
            foreach (QuizUserInfo user in Model.Contacts)
            {
                LayoutInflater layoutInflater = LayoutInflater.From(this);
                // Inflated against listContacts without attaching it, so the row gets that
                // parent's layout parameters; it is attached at the end of the loop.
                RelativeLayout RL = layoutInflater.Inflate(Resource.Layout.ListItemQuizUserInfo, listContacts, false) as RelativeLayout;

                // Loads the profile picture into the row's image with a circular border.
                UIHelper.LoadImageWithCircleBorder(this, RL.FindViewById<ImageView>(Resource.Id.imgPic), user.ProfileImageUrl, 15, "#164586");
                TextView txtName = RL.FindViewById<TextView>(Resource.Id.txtName);
                TextView txtSlogan = RL.FindViewById<TextView>(Resource.Id.txtSlogan);
                Button butAction = RL.FindViewById<Button>(Resource.Id.butAction);
                // Each handler captures its own user because foreach creates a new loop variable
                // on every pass.
                butAction.Click += (object sender, EventArgs e) =>
                {
                    // The chosen contact is stored in Model before the state change.
                    Model.SelectedQuizUserInfoToPlay = user;
                    ChangeState(SelectOpponentByFacebookStateType.CreateGame);
                };

                // The slogan is blanked first, so only the in-play case below shows text there.
                txtSlogan.Text = string.Empty;
                // Names longer than 18 characters are cut to 15 characters plus "...", so a
                // 20-character name shows as 18 characters. Name wins over Username; a null
                // Username when Name is empty throws.
                txtName.Text = string.IsNullOrEmpty(user.Name) ? (user.Username.Length > 18) ? (user.Username.Substring(0, 15) + "...") : user.Username : (user.Name.Length > 18) ? (user.Name.Substring(0, 15) + "...") : user.Name;
                // A plain QuizUser gets an enabled green Play button with no side icons.
                if (user.State == QuizUserInfoState.QuizUser)
                {
                    txtSlogan.Text = string.Empty;
                    butAction.Text = "Play";
                    butAction.Visibility = ViewStates.Visible;
                    butAction.SetBackgroundResource(Resource.Drawable.green_button);
                    butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
                    butAction.Enabled = true;
                }
                else if (user.State == QuizUserInfoState.QuizUserInPlay)
                {
                    // A contact already in a game gets a disabled gray "In Play" button and an
                    // explanatory slogan.
                    txtSlogan.Text = "Already playing this opponent!";
                    butAction.SetBackgroundResource(Resource.Drawable.gray_button);
                    butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
                    butAction.Text = "In Play";
                    butAction.Enabled = false;
                    butAction.Visibility = ViewStates.Visible;
                }

                // The row is attached only after all its fields and handlers are set.
                listContacts.AddView(RL);
            }
        }
    }
}
