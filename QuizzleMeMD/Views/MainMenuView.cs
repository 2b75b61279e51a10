/*
 * Drives the main menu screen of the quiz app as a state-driven Android activity. CreateView binds
 * the layout widgets and wires their handlers once, and RenderView redraws according to
 * Model.State (Create, View, Update, UpdateComplete), with any other state going straight to
 * base.RenderView. Create hides the action buttons and queues their reveal in EventQueue, which
 * View runs after building the in-play, trending and recently played lists from the model. A
 * pull-down gesture on the scroll view grows its top margin toward the header height and, on
 * release past the threshold, enters Update; UpdateComplete rebuilds the game list and resets the
 * pull UI. The touch handler, View and UpdateComplete share ScrollViewLP, RefreshLimit and
 * refreshingStateChanged, and the pull gesture does nothing until View has stored ScrollViewLP.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MonoCross.Navigation;

using QuizzleMe;
using QuizzleMe.MD.Util;
using WeldaVik;
using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Util.MD.Notifications;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Media;
using Android.Util;
using Android.Content.Res;
using Android.Preferences;

using Android.Graphics;
using Android.Graphics.Drawables;

namespace QuizzleMe.MD.Views
{
    /// <summary>
    /// The state type picks the branch in RenderView, and ChangeState with one of its values is how
    /// each button and gesture hands control back.
    /// </summary>
    [Activity]
    public class MainMenuView : BaseView<MainMenuState, MainMenuStateType>
    {
		protected float lastScrollY;
		/// <summary>
		/// Set when the pull reaches within 5 pixels of the header height and the minimum refresh
		/// interval has passed; read on finger release to decide whether to refresh.
		/// </summary>
		bool RefreshLimit = false;
		private RelativeLayout.LayoutParams ScrollViewLP = null;
		/// <summary>
		/// Keeps the arrow flip animation to one run per pull; cleared on release and when a
		/// refresh starts.
		/// </summary>
		private bool RefreshArrowIsFlipped = false;
		bool refreshingStateChanged = false;
		/// <summary>
		/// Starts at DateTime.MinValue, so the first pull is never throttled; UpdateComplete sets
		/// it to the current time.
		/// </summary>
		private DateTime LastUpdateTime;
		/// <summary>
		/// Pulls that arm within this interval of the last completed refresh are cancelled: a
		/// refresh finishing at time t blocks new refreshes until t plus 20 seconds.
		/// </summary>
		private TimeSpan MinimumRefreshInterval = TimeSpan.FromSeconds(20);
		/// <summary>
		/// Static, so it outlives activity instances; CreateView reads it and the logout flow
		/// resets it.
		/// </summary>
		protected internal static bool IsInit;
		/// <summary>
		/// Holds reveal actions queued in the Create state and run in the View state; cleared again
		/// in UpdateComplete and stopped and cleared in CleanUpView.
		/// </summary>
		private EventQueue EventQueue = new EventQueue();
		
		#region view variables
		protected TextView lblMenuHeader;
		protected Button butCreateGame;
		protected LinearLayout linGames;
		protected LinearLayout linTrending;
		protected LinearLayout linLastPlayed;
		protected RelativeLayout relTrendingHeader;
		protected RelativeLayout relLastPlayedHeader;
		protected RelativeLayout relInPlayHeader;
		protected Controls.UIQMHeaderView header;
		protected Button butSecondAction;
		protected Button butFacebook;
		protected Controls.UIQMScrollView MainContent;
		protected LinearLayout linMainContent;
		protected ImageView refreshLeftImg;
		protected ImageView refreshRightImg;
		protected TextView refreshLabel;
		protected ProgressBar refreshProgress;
		protected RelativeLayout relRefresh;
		protected TextView filler;
		protected RelativeLayout lblInPlay;
		protected LinearLayout butSingleQuiz;
		protected LinearLayout butMultiQuiz;
		protected LinearLayout butPlayFriend;
		protected RelativeLayout relLoading;
		protected Controls.AnimationImageView imgLoading;
		#endregion

		public MainMenuView() 
            : base()
        {
        }

    	/// <summary>
        /// Contains grunt work to build the view
        /// </summary>
        public override void CreateView()
        {
			Log.Debug("CreateView() Called");
			
			// Every FindViewById below depends on this layout being set first; an id missing from
			// the layout yields null and fails at its first use.
			SetContentView(Resource.Layout.view_main_menu);
						
			#region initialization
			lblMenuHeader = FindViewById<TextView>(Resource.Id.lblMenuHeader);
			butCreateGame = FindViewById<Button>(Resource.Id.butCreateGame);
			linGames = FindViewById<LinearLayout>(Resource.Id.linGames);
			linTrending = FindViewById<LinearLayout>(Resource.Id.linTrending);
			linLastPlayed = FindViewById<LinearLayout>(Resource.Id.linLastPlayed);
			relInPlayHeader = FindViewById<RelativeLayout>(Resource.Id.relInPlayHeader);
			relTrendingHeader = FindViewById<RelativeLayout>(Resource.Id.relTrendingHeader);
			relLastPlayedHeader = FindViewById<RelativeLayout>(Resource.Id.relLastPlayedHeader);
			// These two buttons are built in code rather than looked up in the layout, so their
			// text and look come only from what RenderView sets.
			butSecondAction = new Button(this);
			butFacebook = new Button(this);
			header = FindViewById<Controls.UIQMHeaderView>(Resource.Id.headerQMMainMenu);
			AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.adMain);
			MainContent = FindViewById<Controls.UIQMScrollView>(Resource.Id.svMain);
			// Uses the same id as relInPlayHeader, so lblInPlay and relInPlayHeader refer to one
			// view; View hides or shows it by game count.
			lblInPlay = FindViewById<RelativeLayout>(Resource.Id.relInPlayHeader);
			linMainContent = FindViewById<LinearLayout>(Resource.Id.MainContent);
			refreshLeftImg = FindViewById<ImageView>(Resource.Id.refreshLeftImg);
			refreshRightImg = FindViewById<ImageView>(Resource.Id.refreshRightImg);
			refreshLabel = FindViewById<TextView>(Resource.Id.refreshLabel);
			refreshProgress = FindViewById<ProgressBar>(Resource.Id.refreshProgress);
			relRefresh = FindViewById<RelativeLayout>(Resource.Id.relRefresh);
			filler = FindViewById<TextView>(Resource.Id.lblFiller);
			butSingleQuiz = FindViewById<LinearLayout>(Resource.Id.butSingleQuiz);
			butMultiQuiz = FindViewById<LinearLayout>(Resource.Id.butMultiQuiz);
			butPlayFriend = FindViewById<LinearLayout>(Resource.Id.butPlayFriend);
			relLoading = FindViewById<RelativeLayout>(Resource.Id.relLoading);
			imgLoading = FindViewById<Controls.AnimationImageView>(Resource.Id.imgLoading);
			// The animation config is loaded before Start is called below.
			imgLoading.LoadAnimationConfig(Resource.Animation.roundload);
			#endregion
			
			MainContent.SmoothScrollingEnabled = true;
			// Puts a settings button on the left, which SetUpSettingsSideMenu hooks through
			// MenuClicked, and a coin count on the right, refreshed through SetCoins.
			header.LoadData(this, Controls.LeftButton.Settings, Controls.RightButton.Coins);
			// The loading overlay stays up until the View state stops the animation and hides it.
			relLoading.Visibility = ViewStates.Visible;
			imgLoading.Start ();			
			
			relInPlayHeader.Click += (sender, e) =>
			{
				// A section is open when its height
				// wraps its content and collapsed when its height is 0. Each click swaps between
				// the two states and the matching arrow image.
				if(linGames.LayoutParameters.Height == ViewGroup.LayoutParams.WrapContent)
				{
					// Collapsing swaps in params with height 0 but keeps the 20 dp side margins;
					// GetPadding turns 20 into 40 px on a density 2.0 screen.
					linGames.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 0)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.inPlayArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_collapsed));
				}
				else
				{
					linGames.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.inPlayArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_open));
				}

			};
			
			// Same open and collapse toggle as the in-play section, for the trending list and its
			// arrow.
			relTrendingHeader.Click += (sender, e) =>
			{
				if(linTrending.LayoutParameters.Height == ViewGroup.LayoutParams.WrapContent)
				{
					linTrending.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 0)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.trendingArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_collapsed));
				}
				else
				{
					linTrending.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.trendingArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_open));
				}
			};
			
			// Same toggle again, for the recently played list and its arrow.
			relLastPlayedHeader.Click += (sender, e) =>
			{
				if(linLastPlayed.LayoutParameters.Height == ViewGroup.LayoutParams.WrapContent)
				{
					linLastPlayed.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 0)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.lastPlayedArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_collapsed));
				}
				else
				{
					linLastPlayed.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
					{
						LeftMargin = GetPadding(20),
						RightMargin = GetPadding(20)
					};
					FindViewById<ImageView>(Resource.Id.lastPlayedArrow).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,Resource.Drawable.uiq_arrow_open));
				}
			};

			// Each of the three mode tiles starts the submenu music at volume 0.4 before handing
			// the choice to the controller through ChangeState.
			butSingleQuiz.Click += (sender, e) =>
			{
				SoundHelper.PlayBackgroundMusic(this, Resource.Raw.music_submenu_react, 0.4f);
				ChangeState(MainMenuStateType.SinglePlayerSelected);
			};
			
			butPlayFriend.Click += (sender, e) =>
			{
				SoundHelper.PlayBackgroundMusic(this, Resource.Raw.music_submenu_react, 0.4f);
				ChangeState(MainMenuStateType.PlayFriendSelected);
			};

			butMultiQuiz.Click += (sender, e) =>
			{
				SoundHelper.PlayBackgroundMusic(this, Resource.Raw.music_submenu_react, 0.4f);
				ChangeState(MainMenuStateType.PlayRandomSelected);
			};
			
			butCreateGame.Click += (sender, e) =>
			{
				// Disabling at once stops a second tap from navigating twice; the View state
				// enables it again.
				butCreateGame.Enabled = false;
				butCreateGame.SetBackgroundResource(Resource.Drawable.left_white_button_pressed);
                                       
				
				// MaxGamesAllowed of -1 means no limit. With a limit of 5, four active games go on
				// to opponent selection and five show the alert.
				if(Model.MaxGamesAllowed == -1 || Model.ActiveGames.Count < Model.MaxGamesAllowed)
				{
					// The opponent picker receives the user's games list under the active-games
					// parameter key.
					Navigate("Select Opponent", new Dictionary<string, object> { { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_ACTIVEGAMES, Model.QuizUserGames } });
				}
				else
				{
					AlertView.UIQMAlertView alert = AlertView.UIQMAlertView.CreateTextAlert(
						this, 
						"Warning",
						"You have too many games in play, please buy the pro version for unlimited games!", 
						true);
					alert.CloseButtonText = "Buy";
					alert.CancelButtonText = "Cancel";
					
					// Close is the button labelled Buy here, so confirming goes to the shop.
					alert.Close += delegate 
					{
						Navigate("Shop");
					};
					
					// Only Cancel turns the button back on. After "Buy" it stays disabled until
					// View renders and enables it again.
					alert.Cancel += delegate {
						butCreateGame.Enabled = true;
						butCreateGame.SetBackgroundResource(Resource.Drawable.topleft_blue_button);
					};
					
					alert.Show();
				}
			};

			// Pull-to-refresh gesture. Move events grow ScrollViewLP.TopMargin by 15 px per event,
			// capped at the header's measured height; coming within 5 px of it arms the refresh,
			// and Up either starts Update or springs the view back. The event is left unhandled on
			// exit so the scroll view still scrolls as usual.
			MainContent.Touch += delegate(object view, Android.Views.View.TouchEventArgs motionEvent)
			{
				float currentScrollY = 0;
				
				if(motionEvent.Event.Action == MotionEventActions.Down)
				{
					currentScrollY = MainContent.ScrollY;
				}
				
				//Pulling Down
				if(motionEvent.Event.Action == MotionEventActions.Move && currentScrollY >= MainContent.ScrollY)
				{
					//Check to see how far we are in the process and add more scrolling
					if (ScrollViewLP != null)
					{
						// Example with a 100 px header: margins go 15, 30 and so on up to 90, then
						// 105, which the next check clamps to 100.
						if(ScrollViewLP.TopMargin < header.MeasuredHeight)
							ScrollViewLP.TopMargin += 15;

						if (ScrollViewLP.TopMargin > header.MeasuredHeight) 
							ScrollViewLP.TopMargin = header.MeasuredHeight;
					}

					//Check to see if we hit the refreshing limit and set the label accordingly.
					if (ScrollViewLP != null)
					{	
						// With a 100 px header, margins of 95 to 100 arm the refresh and 89 or
						// less disarm it; at 90 to 94 neither branch runs, so the label and
						// RefreshLimit keep their last value instead of flickering at the
						// threshold.
						if(((header.MeasuredHeight) - ScrollViewLP.TopMargin) <= 5)
						{		
							// Arrows flip only when animations are on in the user's options, and
							// only once per pull.
							if (Model.ApplicationContext.QuizUserOptions.HasAnimations && !RefreshArrowIsFlipped) 
							{
								RefreshArrowIsFlipped = true;
								UIHelper.RotateView(refreshLeftImg, 180, 0, 500);
								UIHelper.RotateView(refreshRightImg, 180, 0, 500);
							}
						
							refreshLabel.Text = "Release to refresh";
							RefreshLimit = true;

                            // Within the minimum interval after the last completed refresh, the
                            // pull is disarmed again and the margin returns to 0 after one second
                            // instead of refreshing.
                            if (LastUpdateTime.Add(MinimumRefreshInterval) > DateTime.Now)
                            {
                                UIDispatcherBase.InvokeDelay(TimeSpan.FromMilliseconds(1000), () =>
								{
									//allow scrolling again						
									MainContent.Clickable = true;
									ScrollViewLP.TopMargin = 0;						
								});
								
                                RefreshLimit = false;
								motionEvent.Handled = false;
								// Returning here skips the Up handling and the final reassignment
								// of ScrollViewLP for this event.
								return;
                            }
														
						}
						else if ((header.MeasuredHeight - ScrollViewLP.TopMargin) > 10) // if it's been pulled down more than 10
						{
							RefreshLimit = false;
							refreshLabel.Text = "Pull Down to Refresh";
						}
					}
				}

				//Ending the motion event
				if(motionEvent.Event.Action == MotionEventActions.Up && ScrollViewLP != null)
				{
					// Hides the game list and shows the spinner right away; the reload itself
					// happens through the Update state and the UI is restored in UpdateComplete.
					if(RefreshLimit) // refreshed!
					{
						linGames.Visibility = ViewStates.Invisible;
						MainContent.Clickable = false;
						
						refreshLeftImg.ClearAnimation();
						refreshRightImg.ClearAnimation();
						RefreshArrowIsFlipped = false;
						
						refreshLeftImg.Visibility = ViewStates.Invisible;
						refreshRightImg.Visibility = ViewStates.Invisible;
						refreshProgress.Visibility = ViewStates.Visible;
						refreshLabel.Text = "Refreshing";
						// refreshingStateChanged guards against entering Update twice when several
						// Up events arrive before UpdateComplete renders. UpdateComplete clears it
						// again.
						if (!refreshingStateChanged) 
						{
							refreshingStateChanged = true;
							ChangeState(MainMenuStateType.Update);
						}
					}
					else if(!refreshingStateChanged)
					{
						// While a refresh is in flight a short pull is ignored, so the margin is
						// not reset before UpdateComplete does it.
						UIDispatcherBase.Invoke(() =>
						{
							//scroll back to starting position
							ScrollViewLP.TopMargin = 0;
							MainContent.LayoutParameters = ScrollViewLP;
							refreshLabel.Text = "Pull Down to Refresh";
							RefreshArrowIsFlipped = false;
							UIHelper.RotateView(refreshLeftImg, 180, 0, 500);
							UIHelper.RotateView(refreshRightImg, 180, 0, 500);
						});
					}
				}

				
				//This is the normal behavior
				if (ScrollViewLP != null) 
				{
					// Reassigning the params on each event is what applies the changed TopMargin
					// to the scroll view.
					MainContent.LayoutParameters = ScrollViewLP;
				}
				motionEvent.Handled = false;
			};

			// These two code-built buttons disable themselves on tap like butCreateGame; the View
			// state enables them again.
			butSecondAction.Click += delegate(object sender, EventArgs e) {
				butSecondAction.Enabled = false;
				butSecondAction.SetBackgroundResource(Resource.Drawable.left_white_button_pressed);
				ChangeState(MainMenuStateType.PlayRandomSelected);
			};
			
			butFacebook.Click += delegate(object sender, EventArgs e) {
				butFacebook.Enabled = false;
				butFacebook.SetBackgroundResource(Resource.Drawable.left_white_button_pressed);
				ChangeState(MainMenuStateType.PlayFriendSelected);
			};
			 
			// IsInit is static, so push registration runs once per process, not on every
			// recreation of this activity; a logout clears it for the next user.
			if (!IsInit) 
			{
				SetupPushNotifications();
				
				IsInit = true;
			}
			
			// switch back to welcome screen if this is the tablet and returning from portrait to landscape for the device.
			if (Resources.GetBoolean (Resource.Boolean.service_layout)) {
				// CleanUpView resets PreviousOrientation to Undefined, so the first CreateView
				// after it only records the current orientation.
				if (PreviousOrientation == Android.Content.Res.Orientation.Undefined || PreviousOrientation == Resources.Configuration.Orientation) {
					PreviousOrientation = Resources.Configuration.Orientation;
				}
				else {
					ChangeState(MainMenuStateType.Create);
					PreviousOrientation = Resources.Configuration.Orientation;
				}
			}
			
			// Hooks the header menu and the side panel; it relies on header having been found
			// above.
			SetUpSettingsSideMenu();			
        }
		
        public override void RenderView()
        {			
			Log.Debug("RenderView() Called " + Model.State.ToString());
			
            switch (Model.State)
            {
				//Init the models. Refresh in the background.
				case MainMenuStateType.Create:
					// Clearing first drops reveal actions left from an earlier Create that never
					// reached View.
					EventQueue.Clear();
						
					butCreateGame.Visibility = ViewStates.Invisible;
					butSecondAction.Visibility = ViewStates.Invisible;
					butFacebook.Visibility = ViewStates.Invisible;
					// linGames stays Gone here and is made Visible by the last queued action,
					// after View has built its cells.
					linGames.Visibility = ViewStates.Gone;		
					MainContent.Clickable = false;
					
					relInPlayHeader.Visibility = ViewStates.Invisible;
					relLastPlayedHeader.Visibility = ViewStates.Invisible;
					relTrendingHeader.Visibility = ViewStates.Invisible;
					
					// These four reveal steps run only when View calls EventQueue.Invoke; until
					// then the buttons stay hidden.
					EventQueue.Add(40, () => UIHelper.WaxOn(butCreateGame));
					EventQueue.Add(40, () => UIHelper.WaxOn(butSecondAction));
					EventQueue.Add(40, () => UIHelper.WaxOn(butFacebook));
					EventQueue.Add(40, () => linGames.Visibility = ViewStates.Visible);
					
					// A positive coin reward adds a coin icon after the text, with the play icon
					// before it.
					if (Model.FacebookConnectCoins > 0) 
						butFacebook.SetCompoundDrawablesWithIntrinsicBounds (Resources.GetDrawable(Resource.Drawable.icon_play), null, Resources.GetDrawable(Resource.Drawable.coingoldfilled), null);
					break;
				
				//Show and load the games in play. Back ground update the other data.
				case MainMenuStateType.View:
					
					//Check to see if we should prompt the user to rate it.
					if(Model.ShowRateItDialog)
					{
						// The current quizzes-played count is stored as the point this prompt was
						// last shown, before the user answers either button.
						AlertDialog.Builder rateIt = new AlertDialog.Builder (this);
						Model.ApplicationContext.RateItConfig.SetLastShown(Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
						
						rateIt.SetPositiveButton ("OK", delegate(object sender, DialogClickEventArgs e) 
	                    {	
							StartActivity(new Intent(Intent.ActionView, Android.Net.
					                Uri.Parse ("market://details?id=com.norralix.quizzleme")));
				
							// The app is marked rated only after the store page is opened from OK;
							// Maybe Later records nothing beyond the earlier SetLastShown.
							Model.ApplicationContext.RateItConfig.SetHasRated();
	                    });
	
	                    rateIt.SetNegativeButton ("Maybe Later", delegate(object sender, DialogClickEventArgs e) 
	                    {
	                    });				
						
						rateIt.SetMessage("Please take a few seconds to rate QuizzleMe to let others know how you have enjoyed it!");
						rateIt.SetTitle("Rate It!");
						rateIt.Show();						
					}	
					
					MainContent.Clickable = true;
					
					//Setup things that we only do on initial app load.
					butSecondAction.Text = Model.ShopHelpText;
					butFacebook.Text = Model.FacebookText;
					
					// this adds spacing to fill the screen in the event that there isn't enough space.
					Display display = WindowManager.DefaultDisplay;
					// Example: a 1280 px display and 900 px of measured content give 380, so the
					// filler becomes 680 px tall; when the content is at least as tall as the
					// display the filler is left alone.
					int screenSpace = display.Height - MainContent.MeasuredHeight;
					if (screenSpace > 0) 
					{
						filler.LayoutParameters.Height = screenSpace + 300; 
					}
					
					// ScrollViewLP keeps the scroll view's own RelativeLayout params. The touch
					// handler and UpdateComplete change its TopMargin and assign it back.
					ScrollViewLP = (RelativeLayout.LayoutParams)MainContent.LayoutParameters;
					// Resetting the margin to 0 makes each pull start from the top.
					ScrollViewLP.TopMargin = 0;
					MainContent.LayoutParameters = ScrollViewLP;

					//Reset and show the buttons.
					butCreateGame.Enabled = true;
					butSecondAction.Enabled = true;
					butSecondAction.SetBackgroundResource(Resource.Drawable.left_gray_button);
					butCreateGame.SetBackgroundResource(Resource.Drawable.topleft_blue_button);				
					butFacebook.SetBackgroundResource(Resource.Drawable.left_gray_button);
					butFacebook.Enabled = true;
					
					// Each of the three sections is hidden when its list is empty and rebuilt from
					// the model when not.
					if (Model.ActiveGames.Count == 0) 
					{
						lblInPlay.Visibility = ViewStates.Gone;
						linGames.Visibility = ViewStates.Gone;
					}
					else
					{
						lblInPlay.Visibility = ViewStates.Visible;
						CreateGameViews();
					}
					
					if (Model.HotTopics.Count == 0) 
					{
						relTrendingHeader.Visibility = ViewStates.Gone;
					}
					else
					{
						relTrendingHeader.Visibility = ViewStates.Visible;
						CreateTrendingViews();
					}
					
					if (Model.RecentlyPlayed.Count == 0) 
					{
						relLastPlayedHeader.Visibility = ViewStates.Gone;
					}
					else
					{
						relLastPlayedHeader.Visibility = ViewStates.Visible;
						CreateLastPlayedViews();
					}
					
					imgLoading.Stop();
					relLoading.Visibility = ViewStates.Invisible;
					// This runs the reveal steps queued in Create, now that the data views exist.
					EventQueue.Invoke();
					
					// Coins are set after the data views so the header shows the model's current
					// count.
					header.SetCoins(Model.ApplicationContext.QuizUserCoins);
					// A non-empty Model.Message shows an alert whose Update button opens
					// Model.DownloadUrl in the browser; Cancel only closes it.
					if (!string.IsNullOrEmpty(Model.Message)) 
					{
						AlertView.UIQMAlertView alert = AlertView.UIQMAlertView.CreateTextAlert(
							this, 
							"Alert", 
							Model.Message, 
							true);
						
						alert.Close += delegate 
						{
							ActivityHelper.StartBrowserActivity(this, Model.DownloadUrl);
						};
						
						alert.CancelButtonText = "Cancel";
						alert.CloseButtonText = "Update";
						alert.Show();
					}
					break;
				
				// Update draws nothing itself. The spinner was already shown by the touch
				// handler, and UpdateComplete clears it.
				case MainMenuStateType.Update:
					break;
				
				case MainMenuStateType.UpdateComplete:

					// Same rate-it prompt as in the View state, so it can also appear after a pull
					// refresh.
					if (Model.ShowRateItDialog) 
					{
						AlertDialog.Builder rateIt = new AlertDialog.Builder (this);
						Model.ApplicationContext.RateItConfig.SetLastShown(Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
						
						rateIt.SetPositiveButton ("OK", delegate(object sender, DialogClickEventArgs e) 
						{	
							StartActivity(new Intent(Intent.ActionView, Android.Net.
					                Uri.Parse ("market://details?id=com.norralix.quizzleme")));
				
							Model.ApplicationContext.RateItConfig.SetHasRated();
						});
						
						rateIt.SetNegativeButton ("Maybe Later", delegate(object sender, DialogClickEventArgs e) 
						{
						});				
						
						rateIt.SetMessage("Please take a few seconds to rate QuizzleMe to let others know how you have enjoyed it!");
						rateIt.SetTitle("Rate It!");
						rateIt.Show();						
					}
					
					//Clear out games
					linGames.RemoveAllViews();
					// Queued reveal actions are dropped; this state reveals the list itself with
					// WaxOn when games exist.
					EventQueue.Clear();
					
					CreateGameViews();
					// Starts the interval during which the touch handler refuses another refresh.
					LastUpdateTime = DateTime.Now;
					RefreshLimit = false;
					
					if (Model.ActiveGames.Count > 0) 
					{
						UIHelper.WaxOn(linGames);
					}
					
					header.SetCoins(Model.ApplicationContext.QuizUserCoins);
					refreshProgress.Visibility = ViewStates.Invisible;
					refreshLabel.Text = "Pull Down to Refresh";
					MainContent.Clickable = true;
					// Clearing this flag lets the next pull start a new refresh.
					refreshingStateChanged = false;
					
					if (ScrollViewLP != null) 
					{
						ScrollViewLP.TopMargin = 0;
						MainContent.LayoutParameters = ScrollViewLP;
					}

					// Scrolls the content back to the top after the rebuild.
					MainContent.SmoothScrollTo(0, 0);

					break;
			}

			// Runs for every state, including those without a case above.
			base.RenderView();
        }

        /// <summary>
        /// Called when the screen is torn down. Hiding the two main buttons keeps them from being
        /// tapped before the next Create reveals them again.
        /// </summary>
        public override void CleanUpView()
        {			
			// remove old game cells.
			linGames.RemoveAllViews();
			
			EventQueue.StopInvoke();
			EventQueue.Clear();
			
			// switch forstalling menu man actions until it can show up again.
			butCreateGame.Visibility = ViewStates.Invisible;
			butSecondAction.Visibility = ViewStates.Invisible;
			
			// re-init preivousOrienatation for use.
			PreviousOrientation = Android.Content.Res.Orientation.Undefined;
        }

		/// <summary>
		/// Shows an exit confirmation; OK sends the whole task to the background with
		/// MoveTaskToBack rather than finishing the activity.
		/// </summary>
		public override void OnBackPressed()
		{
			AlertDialog.Builder alertDialog = new AlertDialog.Builder (this);
			alertDialog.SetMessage ("Are you sure you wish to exit?");
			alertDialog.SetTitle ("Exit Quizzleme");
			
			alertDialog.SetPositiveButton("OK", delegate 
			{
				MoveTaskToBack(true);
			});
			
			alertDialog.SetCancelable(true);
			
			AlertDialog alert = alertDialog.Create ();
			alert.Show ();
			
			base.OnBackPressed ();		
		}

        protected override void OnResume()
        {
            base.OnResume();
        }
        	
        /// <summary>
        /// Rebuilds the trending list: one sub-category view per HotTopic, each added to the layout
        /// before LoadData and wired to the category overload of HandleActionButtonTouchedUpInside.
        /// </summary>
        protected void CreateTrendingViews()
        {
			linTrending.RemoveAllViews();
			
            foreach (HotTopic ht in Model.HotTopics)
            {
				Controls.UIQMSubCategoryView subCatView = new Controls.UIQMSubCategoryView(this);
				linTrending.AddView(subCatView);
                subCatView.LoadData(this, ht, subCatView, false);
				
                subCatView.ActionButtonClicked += HandleActionButtonTouchedUpInside;
			}
        }
		
		/// <summary>
		/// Same build as CreateTrendingViews, fed from Model.RecentlyPlayed into linLastPlayed.
		/// </summary>
		protected void CreateLastPlayedViews()
        {
			linLastPlayed.RemoveAllViews();
			
            foreach (HotTopic ht in Model.RecentlyPlayed)
            {
				Controls.UIQMSubCategoryView subCatView = new Controls.UIQMSubCategoryView(this);
				linLastPlayed.AddView(subCatView);
                subCatView.LoadData(this, ht, subCatView, false);
				
                subCatView.ActionButtonClicked += HandleActionButtonTouchedUpInside;
			}
        }

        /// <summary>
        /// Rebuilds the in-play list with one cell per active game. Each cell is inflated without
        /// attaching and only added at the end, so an exception for one game is logged and skips
        /// only that cell while the rest still appear.
        /// </summary>
        protected void CreateGameViews()
        {
			linGames.RemoveAllViews();
			
            foreach (Game game in Model.ActiveGames)
            {
				try
				{				
	                LayoutInflater inflater = LayoutInflater.From(this);
	                // With attachToRoot false the inflated cell itself is returned and joins
	                // linGames only at the AddView below.
	                RelativeLayout linInClass = inflater.Inflate(Resource.Layout.cell_activegame, linGames, false) as RelativeLayout;
					int resID = 0;

                    // The border colour depends on whether the opponent is online; the 15 is
                    // passed to the helper as it stands.
                    UIHelper.LoadImageWithCircleBorder(this, linInClass.FindViewById<ImageView>(Resource.Id.imgOpponentPhoto), 
                        game.OpponentImageUrl, 15, game.IsOpponentOnline ? "#39B54A" : "#164586");

					if(game.TwoLetterCountryCode != null)
					{
                    	// Flag drawables are looked up by name: a code of "US" becomes flag_us.
                    	// GetIdentifier returns 0 when no drawable has that name.
                    	resID = Resources.GetIdentifier(string.Format("flag_{0}", game.TwoLetterCountryCode.ToLower()), "drawable", PackageName);
                    	linInClass.FindViewById<ImageView>(Resource.Id.imgOpponentFlag).SetImageBitmap(BitmapFactory.DecodeResource(Resources,resID));						
					}

                    linInClass.FindViewById<TextView>(Resource.Id.lblOpponentName).Text = game.OpponentName;
                    // The "0" format prints scores without decimals, rounding to the nearest whole
                    // number: 12.6 shows as 13.
                    linInClass.FindViewById<TextView>(Resource.Id.lblOpponentScore).Text = game.OpponentScore.ToString("0");
                    linInClass.FindViewById<TextView>(Resource.Id.lblMyScore).Text = game.MyScore.ToString("0");

                    ImageView ActionImage = linInClass.FindViewById<ImageView>(Resource.Id.imgPlayerState);
					LinearLayout butAction = linInClass.FindViewById<LinearLayout>(Resource.Id.butAction);
					
					TextView ActionText = linInClass.FindViewById<TextView>(Resource.Id.lblActionState);
					LinearLayout linComment = linInClass.FindViewById<LinearLayout>(Resource.Id.linNewComments);
					// The chat icon becomes the new-comments bubble when the game has unread
					// comments; tapping the comment area selects this game and opens its
					// discussion.
					linInClass.FindViewById<ImageView>(Resource.Id.imgNewComments).SetImageBitmap(
						BitmapFactory.DecodeResource(Resources,game.HasNewComments ? Resource.Drawable.newchatbubble : Resource.Drawable.chatbubble));
					
					linComment.Click += delegate {
					Model.SelectedGame = game;
					ChangeState(MainMenuStateType.GameDiscuss);
					};

                    // The pressed look and disable happen before either branch, so a double tap
                    // cannot select the game twice.
                    butAction.Click += delegate
                    {	
						AlertView.UIQMAlertView alert;
						butAction.SetBackgroundResource(Resource.Drawable.left_white_button_pressed);
						butAction.Enabled = false;
						
						// Removable games ask for confirmation first. Confirming still goes to
						// GameSelected with this game selected, which then handles the removal.
						// Cancel puts the button back.
						if(game.GameReadyType == GameReadyType.Abort)
						{
							alert = AlertView.UIQMAlertView.CreateTextAlert(
							this, 
							"Remove Game?", 
							"You have been waiting for your opponent to play for a while. Would you like to remove this game?", 
							true);
							
							alert.CloseButtonText = "Remove Game";
							alert.Close += delegate 
							{
								Model.SelectedGame = game;
					                          	ChangeState(MainMenuStateType.GameSelected);
							};
							
							alert.Cancel += delegate {
								butAction.SetBackgroundResource(Resource.Drawable.left_white_button);
								butAction.Enabled = true;
							};
							
							alert.Show();
						}
						else
						{
							Model.SelectedGame = game;
	                          		ChangeState(MainMenuStateType.GameSelected);						
						}
                    };

                    // Label and icon follow the game's ready state: Waiting disables the action
                    // button and shows a clock, Ready says Continue with the layout's default
                    // icon, and Abort says Remove with a trash icon.
                    if (game.GameReadyType == GameReadyType.Waiting)
                    {
                        butAction.Enabled = false;
						ActionText.Text = "Waiting";
						ActionImage.SetImageBitmap(BitmapFactory.DecodeResource(Resources,Resource.Drawable.clockblue));
                    }
					else if(game.GameReadyType == GameReadyType.Ready)
					{
						ActionText.Text = "Continue";
					}
					else if(game.GameReadyType == GameReadyType.Abort)
					{
						ActionText.Text = "Remove";
						ActionImage.SetImageBitmap(BitmapFactory.DecodeResource(Resources,Resource.Drawable.trashcan));
					}

                    linGames.AddView(linInClass);
				}
				catch(Exception ex)
				{
					Log.Error("MainMenu() - " + ex.Message);
				}
            }
        }
		
		/// <summary>
		/// Wires the side panel opened from the header menu. While the panel shows, the scroll
		/// content is neither clickable nor enabled; each way out (the close button, tapping the
		/// panel, or picking shop, options or feedback) restores both before any navigation.
		/// </summary>
		private void SetUpSettingsSideMenu()
		{
			RelativeLayout relSide = FindViewById<RelativeLayout>(Resource.Id.relSideDown);

			header.MenuClicked += delegate(object s, EventArgs e) 
			{
				relSide.Visibility = ViewStates.Visible;
				MainContent.Clickable = false;
				MainContent.Enabled = false;
			};
					
			FindViewById<RelativeLayout>(Resource.Id.butSettingsClose).Click += delegate(object s, EventArgs e) 
			{
			    relSide.Visibility = ViewStates.Gone;
				MainContent.Clickable = true;
				MainContent.Enabled = true;
			};

			relSide.Click += delegate 
			{
				relSide.Visibility = ViewStates.Gone;
				MainContent.Clickable = true;
				MainContent.Enabled = true;
			};
			
			FindViewById<RelativeLayout>(Resource.Id.butSettingsAllCoins).Click += delegate 
			{
				relSide.Visibility = ViewStates.Gone;
				MainContent.Clickable = true;
				MainContent.Enabled = true;
				
				NavigationContext.Navigate("Shop");
			};
					
					
			FindViewById<RelativeLayout>(Resource.Id.butSettingsOptions).Click += delegate 
			{
				relSide.Visibility = ViewStates.Gone;
				MainContent.Clickable = true;
				MainContent.Enabled = true;
				
				NavigationContext.Navigate("Options Menu");
			};
			
			FindViewById<RelativeLayout>(Resource.Id.butSettingsFeedback).Click += delegate 
			{
				relSide.Visibility = ViewStates.Gone;
				MainContent.Clickable = true;
				MainContent.Enabled = true;
				
				NavigationContext.Navigate("Feedback");
			};
			
			ImageView SoundFXOn = FindViewById<ImageView>(Resource.Id.ToggleMusicON);
			ImageView SoundFXOff = FindViewById<ImageView>(Resource.Id.ToggleMusicOFF);
			
			// The toggle icons start from the saved options: the On icon shows when sound effects
			// are enabled.
			if (QuizUserOptions.LoadFromFile().HasSoundFX) {
				SoundFXOn.Visibility = ViewStates.Visible;
				SoundFXOff.Visibility = ViewStates.Gone;
			}
			else {
				SoundFXOff.Visibility = ViewStates.Visible;
				SoundFXOn.Visibility = ViewStates.Gone;
			}
			
			// Each toggle reloads the options from file, changes one setting and saves, so the
			// other stored settings are written back as they were loaded.
			SoundFXOn.Click += delegate {
				QuizUserOptions options = QuizUserOptions.LoadFromFile ();
				options.HasSoundFX = false;
				options.SaveToFile ();
				
				SoundFXOn.Visibility = ViewStates.Gone;
				SoundFXOff.Visibility = ViewStates.Visible;
			};
			
			SoundFXOff.Click += delegate {
				QuizUserOptions options = QuizUserOptions.LoadFromFile ();
				options.HasSoundFX = true;
				options.SaveToFile ();
				
				SoundFXOn.Visibility = ViewStates.Visible;
				SoundFXOff.Visibility = ViewStates.Gone;
			};
			
			ImageView musicOn = FindViewById<ImageView>(Resource.Id.ToggleMusicON1);
			ImageView musicOff = FindViewById<ImageView>(Resource.Id.ToggleMusicOFF1);
			
			// Music counts as on for any volume above 0; turning it back on sets 0.4, the same
			// volume the mode tiles use.
			if (QuizUserOptions.LoadFromFile ().BackgroundMusicVolume > 0) {
				musicOn.Visibility = ViewStates.Visible;
				musicOff.Visibility = ViewStates.Gone;
			}
			else {
				musicOff.Visibility = ViewStates.Visible;
				musicOn.Visibility = ViewStates.Gone;
			}
			
			musicOn.Click += delegate {
				QuizUserOptions options = QuizUserOptions.LoadFromFile ();
				options.BackgroundMusicVolume = 0.0f;
				options.SaveToFile ();
				
				musicOn.Visibility = ViewStates.Gone;
				musicOff.Visibility = ViewStates.Visible;
			};
			
			musicOff.Click += delegate {
				QuizUserOptions options = QuizUserOptions.LoadFromFile ();
				options.BackgroundMusicVolume = 0.4f;
				options.SaveToFile ();
				
				musicOn.Visibility = ViewStates.Visible;
				musicOff.Visibility = ViewStates.Gone;
			};
			
			// Log out is wired only for a logged-in session; otherwise the log out and switch user
			// entries are both hidden.
			if (FacebookManager.GetInstance().IsLoggedIn()) {
				FindViewById<RelativeLayout>(Resource.Id.butSettingsLogOut).Click += delegate(object sender, EventArgs e) {
			
					AlertView.UIQMAlertView alert = AlertView.UIQMAlertView.CreateTextAlert (
					this, 
					"Log Out", 
					"Are you sure you wish to log out?", 
					true);
				
					alert.CloseButtonText = "Log out";
					alert.Cancel += delegate {
						
					};
					
					alert.Close += delegate 
					{	
						// After a 700 ms delay the stored notification id is deleted and push is
						// unregistered; clearing IsInit makes the next CreateView register push
						// again for whoever logs in next.
						UIDispatcherBase.InvokeDelay (TimeSpan.FromMilliseconds (700),() => 
						{
							
							FileStore.GetInstance().Delete("NotificationId");
							PushClient.UnRegister(this);
							IsInit = false;
							// Log out user from Facebook, so the next person won't have this user session
							FacebookManager.GetInstance ().Logout (() => 
							{
								NavigationContext.Navigate ("Welcome");
							});
						});
					};
					
					alert.Show();
				};		
			}else{
				FindViewById<RelativeLayout>(Resource.Id.butSettingsLogOut).Visibility = ViewStates.Gone;
				FindViewById<RelativeLayout>(Resource.Id.butSettingsSwitchUser).Visibility = ViewStates.Gone;
			}
		}

        /// <summary>
        /// Converts dp to pixels with the display density: 20 dp at density 1.5 gives 30 px.
        /// Convert.ToInt32 rounds to the nearest integer, sending halves to the even one.
        /// </summary>
        private int GetPadding(int paddingPixel)
        {
            float scale = Resources.DisplayMetrics.Density;
			// Convert the dps to pixels, based on density scale
			
			return Convert.ToInt32(paddingPixel * scale);
        }
		
		/// <summary>
		/// Registers for push only when the stored registration id is an empty string; the current
		/// user's id is written to the default shared preferences on every call, saved with Commit.
		/// </summary>
		protected void SetupPushNotifications()
		{
			if (PushClient.GetRegistrationId (((Context)this).ApplicationContext) == "")
				PushClient.Register (((Context)this).ApplicationContext, PushHandlerBroadcastReceiver.SENDER_IDS);
				
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
			prefs.Edit().PutString("CurrentUserID", ApplicationContext.QuizUser.Id).Commit();
		}
		
		/// <summary>
		/// Stores the picked topic in Model.SelectedCategory before ChangeState so it is set when
		/// the next state runs; an action other than Play, Challenge or Leaderboard throws.
		/// </summary>
		protected void HandleActionButtonTouchedUpInside(Controls.UIQMSubCategoryView.QuizSubCategoryViewAction Action, HotTopic HotTopic)
		{
			Model.SelectedCategory = HotTopic;
			
			switch(Action)
			{
			case Controls.UIQMSubCategoryView.QuizSubCategoryViewAction.Play:
				ChangeState(MainMenuStateType.PlayCategory);
				break;
			case Controls.UIQMSubCategoryView.QuizSubCategoryViewAction.Challenge:
				ChangeState(MainMenuStateType.ChallengeCategory);
				break;
			case Controls.UIQMSubCategoryView.QuizSubCategoryViewAction.Leaderboard:
				ChangeState(MainMenuStateType.LeaderboardCategory);
				break;
			default:
				throw new Exception("Specified SubCategory Action not found");
			}
		}

		/// <summary>
		/// Game overload: Abort games are ignored, and any other game becomes Model.SelectedGame
		/// before moving to GameSelected.
		/// </summary>
		protected void HandleActionButtonTouchedUpInside(Game Game)
		{
			if(Game.GameReadyType == GameReadyType.Abort)
				return;

			Model.SelectedGame = Game;
			ChangeState(MainMenuStateType.GameSelected);
		}
    }
}
