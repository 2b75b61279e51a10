/*
 * Runs the screen where the player types a search term, sees matching users as list rows and
 * invites one of them. The search button and each row's action button only write to Model and call
 * ChangeState. RenderView then reacts to Model.State: it clears old rows on Search, builds rows on
 * SearchComplete and fades out the invited row on OpponentInvited. Row fade-ins are collected in
 * the shared EventQueue while rows are built, and are started together with Invoke. searchResults
 * mirrors the rows added to linSearchResults in the order of Model.Opponents, so the invited row
 * can be found by index.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;

using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;
using WeldaVik.Util;
using WeldaVik.Model;

using QuizzleMeData;

namespace QuizzleMe.MD.Views.SelectOpponentView
{
    [Activity]
    class SelectOpponentByUsernameView : BaseView<SelectOpponentByUsernameState, SelectOpponentByUsernameStateType>
    {
        protected UIQMHeaderView Header;
        protected EditText txtSearch;
        protected Button btnSearch;
        protected LinearLayout linSearchResults;
        protected ProgressBar proSearch;
        protected bool userInvited;

        /// <summary>
        /// RenderView in View state queues the fade-in of the whole results list here. It only runs
        /// when a later SearchComplete calls Invoke, together with the row fade-ins.
        /// </summary>
        protected EventQueue EventQueue = new EventQueue();
        protected List<RelativeLayout> searchResults = new List<RelativeLayout>();

        public SelectOpponentByUsernameView()
            : base()
        {
        }

        public override void CreateView()
        {
            SetContentView(Resource.Layout.SelectOpponentByUsernameXml);

            Header = FindViewById<UIQMHeaderView>(Resource.Id.header);
            txtSearch = FindViewById<EditText>(Resource.Id.txtSearch);
            btnSearch = FindViewById<Button>(Resource.Id.btnSearch);
            linSearchResults = FindViewById<LinearLayout>(Resource.Id.linSearchResults);
            proSearch = FindViewById<ProgressBar>(Resource.Id.proSearch);

            Header.LoadData(this, LeftButton.None, RightButton.Coins);
            AllowBackNavigation = true;

            // Shows the spinner, clears the old rows and passes the typed term to Model before
            // switching to Search. proSearch is hidden again only in the SearchComplete branch.
            btnSearch.Click += ((object sender, EventArgs e) =>
            {
                proSearch.Visibility = ViewStates.Visible;

                // Hide Soft Keyboard
                InputMethodManager imm = this.GetSystemService(Context.InputMethodService) as InputMethodManager;
                imm.HideSoftInputFromWindow(btnSearch.WindowToken, HideSoftInputFlags.None);

                // Remove all previous search results
                for (int i = linSearchResults.ChildCount - 1; i >= 1; i--)
                {
                    linSearchResults.RemoveViewAt(i);
                }
                // Counting down to index 1 keeps child 0 of linSearchResults in place, so only
                // result rows are removed. searchResults is emptied with them so its indexes match
                // the next set of rows.
                searchResults.Clear();

                Model.SearchTerm = txtSearch.Text;
                ChangeState(SelectOpponentByUsernameStateType.Search);
            });

            CleanUpView();
        }

        public override void RenderView()
        {
            // Each branch handles one value of Model.State. base.RenderView runs after whichever
            // branch matched, and also for states not listed here.
            if (Model.State == SelectOpponentByUsernameStateType.Create)
            {
                linSearchResults.Visibility = ViewStates.Invisible;
                Header.SetCoins(Model.ApplicationContext.QuizUserCoins);
            }
            else if (Model.State == SelectOpponentByUsernameStateType.View)
            {
                EventQueue.Add(40, () => { UIHelper.WaxOn(linSearchResults); });
            }
            else if (Model.State == SelectOpponentByUsernameStateType.Search)
            {
                // Remove all previous search results
                for (int i = linSearchResults.ChildCount - 1; i >= 1; i--)
                {
                    linSearchResults.RemoveViewAt(i);
                }
            }
            else if (Model.State == SelectOpponentByUsernameStateType.SearchComplete)
            {
                if (Model.Opponents.Count == 1)
                {
                    // A single opponent with both QuizUserId and Email empty counts as no match:
                    // the list is hidden and a toast names the search term instead of drawing that
                    // row.
                    if (string.IsNullOrEmpty(Model.Opponents[0].QuizUserId) && string.IsNullOrEmpty(Model.Opponents[0].Email))
                    {
                        linSearchResults.Visibility = ViewStates.Invisible;
                        Toast.MakeText(this, string.Format("No user found with search term - {0}", Model.SearchTerm), ToastLength.Short).Show();
                    }
                    else
                    {
                        CreateOpponentListItems();

                        // Starts the row fade-ins queued by CreateOpponentListItems, plus any list
                        // fade-in queued earlier in View state.
                        EventQueue.Invoke();
                    }
                }
                else if (Model.Opponents.Count > 0)
                {
                    CreateOpponentListItems();

                    EventQueue.Invoke();
                }
                else
                {
                    // Reached with an empty Opponents list. Unlike the single-empty-entry case,
                    // the visibility of linSearchResults is left as it was.
                    Toast.MakeText(this, string.Format("No user found with search term - {0}", Model.SearchTerm), ToastLength.Short).Show();
                }

                proSearch.Visibility = ViewStates.Invisible;
            }
            else if (Model.State == SelectOpponentByUsernameStateType.OpponentInvited)
            {
                // A separate queue, so the invite steps are kept apart from anything still held in
                // EventQueue. Steps are added as: clear the text after 500, fade the invited row
                // after 200, and possibly the whole list after 200.
                EventQueue tempFinishEventQueue = new EventQueue();
                tempFinishEventQueue.Add(500, () =>
                {
                    // clear text
                    txtSearch.Text = string.Empty;
                });
                tempFinishEventQueue.Add(200, () =>
                {
                    // searchResults holds the rows of the last search in the order of Opponents,
                    // so the invited opponent's row fades out.
                    UIHelper.WaxOff(searchResults[Model.Opponents.IndexOf(Model.SelectedQuizUserInfo)]);
                });

                // Two children means child 0 plus the invited row alone, so the whole list fades
                // out because no other result remains. With three results ChildCount is 4, and
                // only the row fades.
                if (linSearchResults.ChildCount == 2)
                {
                    tempFinishEventQueue.Add(200, () =>
                    {
                        UIHelper.WaxOff(linSearchResults);
                    });
                }

                tempFinishEventQueue.Invoke();
            }

            base.RenderView();
        }

        public override void CleanUpView()
        {
            // Drops queued animations that were never invoked. It is called once at the end of
            // CreateView.
            EventQueue.Clear();

            // clear text
            txtSearch.Text = string.Empty;
        }

        protected void CreateOpponentListItems()
        {
            // enable search results
            linSearchResults.Visibility = ViewStates.Visible;

            foreach (QuizUserInfo Opponent in Model.Opponents)
            {
                LayoutInflater layoutInflater = LayoutInflater.From(this);
                RelativeLayout RL = layoutInflater.Inflate(Resource.Layout.ListItemQuizUserInfo, null) as RelativeLayout;
                RL.Visibility = ViewStates.Visible;

                UIHelper.LoadImage(this, RL.FindViewById<ImageView>(Resource.Id.imgPic), Opponent.ProfileImageUrl);
                TextView txtName = RL.FindViewById<TextView>(Resource.Id.txtName);
                ProgressBar pb = RL.FindViewById<ProgressBar>(Resource.Id.proAmount);
                TextView txtSlogan = RL.FindViewById<TextView>(Resource.Id.txtSlogan);
                Button butAction = RL.FindViewById<Button>(Resource.Id.butAction);

                txtName.Text = Opponent.Username;
                txtSlogan.Text = Opponent.Email;

                // Text and button depend on Opponent.State. Any other state keeps Username as the
                // title, Email as the slogan and the button untouched.
                if (Opponent.State == QuizUserInfoState.QuizUserInPlay)
                {
                    txtSlogan.Text = "Already playing this opponent!";
                    butAction.Visibility = ViewStates.Invisible;
                }
                else if (Opponent.State == QuizUserInfoState.NotPlaying)
                {
                    if (string.IsNullOrEmpty(Opponent.Email))
                    {
                        txtName.Text = Opponent.Username;
                        txtSlogan.Text = "Could not find user";
                        butAction.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        // Name wins over Email as the title. With Name empty, the title is the
                        // e-mail and the slogan is blank; with Name set, the title is the name and
                        // the e-mail moves to the slogan.
                        txtName.Text = string.IsNullOrEmpty(Opponent.Name) ? Opponent.Email : Opponent.Name;
                        txtSlogan.Text = string.IsNullOrEmpty(Opponent.Name) ? string.Empty : Opponent.Email;
                        butAction.Text = "Invite";
                    }
                }
                else if (Opponent.State == QuizUserInfoState.Invited)
                {
                    txtName.Text = string.IsNullOrEmpty(Opponent.Name) ? Opponent.Email : Opponent.Name;
                    txtSlogan.Text = string.IsNullOrEmpty(Opponent.Name) ? string.Empty : Opponent.Email;
                    butAction.Enabled = false;
                    butAction.Text = "Invited";
                    butAction.SetBackgroundResource(Resource.Drawable.gray_button);
                }

                // The lambda captures this pass's Opponent, butAction and pb, so each row reports
                // its own user. foreach gives a fresh Opponent variable on each pass.
                butAction.Click += (object sender, EventArgs e) =>
                {
                    Model.SelectedQuizUserInfo = Opponent;
                    // For a NotPlaying user with e-mail the button turns into an invite and is
                    // disabled, so the invite is sent once; the orange background is set and then
                    // replaced by gray a few lines below, so only gray is shown.
                    if (Opponent.State == QuizUserInfoState.NotPlaying)
                    {
                        butAction.SetBackgroundResource(Resource.Drawable.orange_button);
                        butAction.Text = "Invited";
                        butAction.Enabled = false;
                    }
                    else
                    {
                        butAction.Enabled = false;
                        butAction.Text = "";
                        pb.Visibility = ViewStates.Visible;
                    }
                    butAction.SetBackgroundResource(Resource.Drawable.gray_button);

                    // The OpponentInvited branch of RenderView finds this row by looking up
                    // SelectedQuizUserInfo, set above, in Model.Opponents.
                    ChangeState(SelectOpponentByUsernameStateType.OpponentSelected);
                };

                linSearchResults.AddView(RL);
                // Rows go into the layout and into searchResults in the same order, keeping index
                // i of searchResults paired with Model.Opponents[i].
                searchResults.Add(RL);

                // Queued with a delay of 40, and started by the caller's EventQueue.Invoke.
                this.EventQueue.Add(40, () => { UIHelper.WaxOn(RL); });
            }
        }
    }
}
