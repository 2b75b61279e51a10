/*
 * Shows the user's friends as an Android activity, with a play button on each row. Create loads an
 * advert when ads are enabled. View sets the coin count, queues a fade-in for the list and
 * rebuilds the rows when there are friends, then runs the queue. A Play tap stores that friend's
 * id and moves to FriendSelected. NewGameSuccess opens "Quiz Question". NewGameFailed clears the
 * queue and rebuilds the rows so they can be tapped again.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using MonoCross.Navigation;
using Java.Lang;

using WeldaVik.Model;
using MonoCross.Utilities;
using WeldaVik.Util;
using QuizzleMe.MD;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views.QuizQuestionView
{
    [Activity]
    public class FriendListView : BaseView<FriendListState, FriendListStateType>
    {
        protected UIQMHeaderView header;
        protected LinearLayout linFriends;
        
        /// <summary>
        /// Queued animation steps, each added with 40 as its argument, run together when Invoke is
        /// called after a successful load or a failed new game.
        /// </summary>
        private EventQueue EventQueue = new EventQueue ();
        
        public FriendListView () { }

        public override void CreateView()
        {
            Log.Debug ("CreateView() Called");
            SetContentView(Resource.Layout.FriendList);
			
            this.header = FindViewById<UIQMHeaderView>(Resource.Id.Header);
            this.linFriends = FindViewById<LinearLayout>(Resource.Id.FriendListFriends);
            
            // The header shows no left button and shows the coin count on the right.
            this.header.LoadData(this, LeftButton.None, RightButton.Coins);
            this.AllowBackNavigation = true;
        }
        
        public override void RenderView ()
        {
            Log.Debug ("RenderView() Called " + this.Model.State.ToString ());
            
            if (this.Model.State == FriendListStateType.Create) {
                if (Model.AdsEnabled)
                {
                    LoadAdvert ();
                }
            } else if (this.Model.State == FriendListStateType.View)
            {
                // The coins are refreshed on each View render from the application context.
                this.header.SetCoins (Model.ApplicationContext.QuizUserCoins); 
                
                // The container's animation is queued before any row animation, so it runs first
                // when the queue is invoked.
                EventQueue.Add (40, delegate {
                    UIHelper.WaxOn (this.linFriends);
                });
                // With zero friends the rows are not rebuilt, so any rows already on screen stay.
                if (this.Model.Friends.Count > 0) {
                    this.CreateFriendListItems();
                }
                EventQueue.Invoke ();
            } else if (this.Model.State == FriendListStateType.LoadFriendsFailed)
            {
                
            } else if (this.Model.State == FriendListStateType.NewGameSuccess)
            {
                // A started game leaves this screen for the question screen.
                this.Navigate("Quiz Question");
            } else if (this.Model.State == FriendListStateType.NewGameFailed)
            {
                // The rows are built again, so the tapped Play button is back and can be tried again.
                EventQueue.Clear ();
                // The rows are rebuilt with the queue cleared first, so only the new rows'
                // animations run.
                this.CreateFriendListItems ();
                EventQueue.Invoke ();
            }
            
            // Runs for every state, after the state-specific handling.
            base.RenderView ();
        }
        
        public override void CleanUpView ()
        {
        }
        
        protected void CreateFriendListItems ()
        {
            // Removes children from the end down to index 1 and keeps child 0; going backwards
            // keeps indexes valid, so 4 children lose 3, 2 and 1 and keep 0.
            for ( int i = this.linFriends.ChildCount - 1; i >= 1; i-- )
            {
                this.linFriends.RemoveViewAt ( i );
            }
            
            for ( int i = 0; i < Model.Friends.Count; i++ )
            {
                LayoutInflater inflater = LayoutInflater.From ( this );
                
                // A local copy is taken because the loop variable i is shared across iterations;
                // the click handler captures friend, so each row uses its own UserId rather than
                // the last value of i.
                Friend friend = Model.Friends[ i ];
                // The row is inflated with no parent and then added to linFriends below.
                RelativeLayout RL = inflater.Inflate ( Resource.Layout.Item_Friend, null ) as RelativeLayout;
    
                RL.Visibility = ViewStates.Visible;
                
                UIHelper.LoadImage(this, RL.FindViewById<ImageView>(Resource.Id.imgFriends),  Model.Friends[i].ImageUrl);
                
                RL.FindViewById<TextView> (Resource.Id.lblName).Text = Model.Friends[ i ].Name;
                
                // The spinner and the Play button belong to this row, so each handler changes only
                // its own row.
                ProgressBar pb = (RL.FindViewById ( Resource.Id.frlProgressBar ) ) as ProgressBar;
                Button play = ( RL.FindViewById ( Resource.Id.butFriends ) ) as Button;
                play.Click += delegate {
                    // The id is stored before the state change so the FriendSelected step can read
                    // it.
                    Model.SelectedFriendUserId = friend.UserId;
                    // The tapped button is emptied, disabled and darkened while its spinner shows.
                    // Other rows stay active; NewGameFailed builds the rows again.
                    play.Text = "";
                    play.Enabled = false;
                    pb.Visibility = ViewStates.Visible;
                    play.SetBackgroundResource ( Resource.Drawable.Pixel_BlueDark );
                    ChangeState ( FriendListStateType.FriendSelected);
                };
                
                this.linFriends.AddView ( RL );
                
                // Each row's animation is queued after the container's, in list order, and runs
                // when RenderView invokes the queue.
                EventQueue.Add (40, delegate {
                    UIHelper.WaxOn ( RL );
                });
            }
        }
        
        protected void FriendSelected ( string FriendUserID )
        {
            this.Model.SelectedFriendUserId = FriendUserID;
            ChangeState(FriendListStateType.FriendSelected);
        }
        
        private void WaxOnFriends () {
            UIHelper.WaxOn ( this.linFriends );    
        }
    }
}
