/*
 * Runs the pre-quiz screen: it shows the quiz category and the opponent (or the player alone),
 * lets the player choose at most one power-up, and then starts the quiz. CreateView binds the
 * layout controls once and wires the click handlers. RenderView is then called per model state:
 * Create fills in the screen and starts the timer animation, View loads each question's audio and
 * reveals the start button step by step, and Error shows a connectivity alert. The power-up
 * buttons are enabled and drawn as off, on or neutral by RenderView, PowerUpSelected, the start
 * handler and CleanUpView, so a change to one must match the others.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using QuizzleMe.MD.Util;
using WeldaVik;
using WeldaVik.Model;
using WeldaVik.Util;
using Android.Text.Method;
using Android.Graphics;
using System.Drawing;
using Android.Views;
using QuizzleMe.MD.Views.AlertView;
using QuizzleMe.MD.Controls;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;

namespace QuizzleMe.MD.Views.QuizQuestionView
{   
    [Activity]
	public class StartQuizView : BaseView<StartQuizState, StartQuizStateType>
	{
		#region Properties
        protected int DownloadedResourceCounter = 0;
        protected int RequiredAudioResourceCount = 0;
        protected int RequiredImageResourceCount = 0;
        protected TextView lblCategoryName;  
        protected Button butSlowTime;
        protected Button butTakeTwo;
        protected Button butStartQuiz;
        protected ImageView imgAudio;
        protected ImageView imgImage;
        /// <summary>
        /// Loaded and started on the Create render, then stopped on the View or Error render.
        /// </summary>
        protected AnimationImageView imgTimer;
        protected ImageView imgOpponent;
        protected ImageView imgOppFlag;
        protected TextView ChallengerName;
        #endregion
	    #region Constructor
        public StartQuizView()
		{            
		}
        #endregion
        #region Overrides
        /// <summary>
        /// Must run before RenderView, because every field used there is assigned here from the
        /// StartQuiz layout.
        /// </summary>
        public override void CreateView()
        {
            GC.Collect();
            Log.Debug("CreateView() Called {0}");
            SetContentView(Resource.Layout.StartQuiz);
            // Locks the activity to whichever orientation it was opened in; any orientation other
            // than portrait is locked as landscape.
            RequestedOrientation = this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? ScreenOrientation.Portrait : ScreenOrientation.Landscape;
            // Now Bind all our variable to the user interface controls
            lblCategoryName = FindViewById<TextView>(Resource.Id.lblCategoryName);            
            butSlowTime = FindViewById<Button>(Resource.Id.butSlowTime);            
            butTakeTwo = FindViewById<Button>(Resource.Id.butTakeTwo);            
            butStartQuiz = FindViewById<Button>(Resource.Id.butStartQuiz);
            imgAudio = FindViewById<ImageView>(Resource.Id.imgAudio);
            imgImage = FindViewById<ImageView>(Resource.Id.imgImage);
            imgTimer = FindViewById<AnimationImageView>(Resource.Id.imgTimer);
            imgOpponent = FindViewById<ImageView>(Resource.Id.imgOpponent);
            imgOppFlag = FindViewById<ImageView>(Resource.Id.imgOppFlag);
            ChallengerName = FindViewById<TextView>(Resource.Id.ChallengerName);
            // Starting the quiz disables both power-up buttons and draws them as off before the
            // state change, so the selection can no longer be changed once play begins.
            butStartQuiz.Click += delegate
            {
                //Stop the background music 
                SoundHelper.StopBackgroundMusic(Resource.Raw.backgroundtune);

                //Play the Button click sound
                SoundHelper.PlaySoundFX(Util.Sounds.ButtonClick);

                butSlowTime.Enabled = false;
                butSlowTime.SetBackgroundResource(Resource.Drawable.slowtimeoff); 

                butTakeTwo.Enabled = false;
                butTakeTwo.SetBackgroundResource(Resource.Drawable.slowtimeoff);
                
                //Change State to Play the Quiz
                ChangeState(StartQuizStateType.StartQuiz);
            };
            // The power-up state is read from the model at tap time, so PowerUpSelected sees the
            // value set by the latest Create render.
            butSlowTime.Click += delegate(object sender, EventArgs e)
            {
                PowerUpSelected((Button)sender, PowerUps.SlowTime, Model.SlowTimeState);
            };
            butTakeTwo.Click += delegate(object sender, EventArgs e)
            {
                PowerUpSelected((Button)sender, PowerUps.TakeTwo, Model.TakeTwoState);
            };
        }
        /// <summary>
        /// Branches on Model.State; Create, View and Error each get their own rendering, any other
        /// state only reaches the base call at the end.
        /// </summary>
        public override void RenderView()
        {
            Log.Debug(String.Format("RenderView() Called {0}", Model.State.ToString()));
            if (Model.State == StartQuizStateType.Create)
            {
                lblCategoryName.Text = Model.QuizName;                
                // Category icon at 32 by 32 density-independent units on the left and a bullet on
                // the right of the label.
                Drawable drawable = GetDrawableWithHeightAndWidth(ResourceHelper.GetCategoryIcon(Model.QuizCategoryId, true), 32, 32);
                lblCategoryName.SetCompoundDrawablesWithIntrinsicBounds(drawable, null, Resources.GetDrawable(Resource.Drawable.bullet), null);
                imgTimer.LoadAnimationConfig(Resource.Raw.startquiztimeranimation);
                // Single player shows the player's own picture in the opponent slot and hides both
                // the flag and the "vs" label.
                if (Model.GameMode == GameMode.SinglePlayer)
                {
                    ChallengerName.Text = "Single Player";
                    UIHelper.LoadImageWithCircleBorder(this, imgOpponent, Model.PlayerImageUrl, 15, "#164586");
                    imgOppFlag.Visibility = ViewStates.Invisible;
                    FindViewById<TextView>(Resource.Id.vs).Visibility = ViewStates.Gone;

                }
                else
                {
                    ChallengerName.Text = Model.OpponentName;
                    FindViewById<TextView>(Resource.Id.vs).Visibility = ViewStates.Visible;
                    // The flag is shown only when there is an opponent image URL; without one, the
                    // picture loads from an empty URL and the flag stays hidden.
                    if (Model.OpponentImageUrl != null)
                    {
                        UIHelper.LoadImageWithCircleBorder(this, imgOpponent, Model.OpponentImageUrl, 15, "#164586");
                        // The flag drawable is looked up by name, for example country code "GB"
                        // gives "flag_gb".
                        int imageResouce = this.Resources.GetIdentifier(String.Format("flag_{0}", Model.OpponentCountryCode.ToLower()), "drawable", this.PackageName);
                        Bitmap countryFlag = BitmapFactory.DecodeResource(this.Resources, imageResouce);
                        imgOppFlag.SetImageBitmap(countryFlag);
                        imgOppFlag.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        UIHelper.LoadImageWithCircleBorder(this, imgOpponent, "", 15, "#164586");
                        imgOppFlag.Visibility = ViewStates.Invisible;
                    }
                }
                // The counters are reset on every Create render so that a reused view does
                // not carry counts over from an earlier round.
                DownloadedResourceCounter = 0;
                RequiredAudioResourceCount = 0;
                RequiredImageResourceCount = 0;
                imgTimer.Visibility = ViewStates.Visible;
                imgAudio.Visibility = ViewStates.Invisible;
                imgImage.Visibility = ViewStates.Invisible;
                imgTimer.Start();
                // When continuing, neither power-up can be changed; only the one already active in
                // the current game state is drawn as on, and the else-if means at most one is.
                if (Model.IsContinue)
                {
                    
                    butStartQuiz.Text = "Continue Quiz";
                    butSlowTime.Enabled = false;
                    butTakeTwo.Enabled = false;
                    butSlowTime.SetBackgroundResource(Resource.Drawable.slowtimeoff);
                    butTakeTwo.SetBackgroundResource(Resource.Drawable.slowtimeoff);
                    if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == PowerUps.SlowTime)
                    {
                        butSlowTime.SetBackgroundResource(Resource.Drawable.slowtimeon);
                    }
                    else if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == PowerUps.TakeTwo)
                    {
                        butTakeTwo.SetBackgroundResource(Resource.Drawable.slowtimeon);
                    }                        
                }
                else
                {
                    butStartQuiz.Text= "Start Quiz";
                    // InsufficentCoins counts as enabled so the player can tap the button to open
                    // the shop dialog and buy the power-up.
                    butSlowTime.Enabled = (Model.SlowTimeState == PowerUpState.Available || Model.SlowTimeState == PowerUpState.InsufficentCoins);
                    if (!butSlowTime.Enabled)
                    {
                        butSlowTime.SetBackgroundResource(Resource.Drawable.slowtimeoff);
                    }
                    butTakeTwo.Enabled = (Model.TakeTwoState == PowerUpState.Available || Model.TakeTwoState == PowerUpState.InsufficentCoins);

                    if (!butTakeTwo.Enabled)
                    {
                        butTakeTwo.SetBackgroundResource(Resource.Drawable.slowtimeoff);
                    }

                    // Left icon is the power-up symbol; the right icon shows the cost, using the
                    // disabled variant when the button is not enabled, both at 30 by 30 units.
                    butSlowTime.SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(Resource.Drawable.clock, 30, 30), null, butSlowTime.Enabled ? GetDrawableWithHeightAndWidth(ResourceHelper.GetButtonIcon(Model.SlowTimeCost), 30, 30) : GetDrawableWithHeightAndWidth(ResourceHelper.GetDisabledButtonIcon(Model.SlowTimeCost), 30, 30), null);
                    butTakeTwo.SetCompoundDrawablesWithIntrinsicBounds(GetDrawableWithHeightAndWidth(Resource.Drawable.take2, 30, 30), null, butTakeTwo.Enabled ? GetDrawableWithHeightAndWidth(ResourceHelper.GetButtonIcon(Model.TakeTwoCost), 30, 30) : GetDrawableWithHeightAndWidth(ResourceHelper.GetDisabledButtonIcon(Model.TakeTwoCost), 30, 30), null);

                }
            }
            else if (Model.State == StartQuizStateType.View)
            {
                //Cycle though the resources.
                for (int i = 0; i < Model.Quiz.Questions.Count; i++)
                {
                    if (!String.IsNullOrEmpty(Model.Quiz.Questions[i].ResourceMimeType))
                    {
                        if (Model.Quiz.Questions[i].ResourceMimeType.ToLower() == QuizzleMeMobileConstants.RESOURCEMIME_AUDIO)
                        {
                            // The media key is Sounds.QuestionResource1 plus the question index, so
                            // question i's audio is stored under its own key. ResourceUrls must
                            // have an entry for every index that has an audio MIME type.
                            SoundHelper.LoadMedia(this,  Sounds.QuestionResource1 + i, Model.ResourceUrls[i]);
                        }
                    }
                }
                // Once resources are queued the waiting animation is removed entirely, not just
                // hidden.
                imgTimer.Stop();
                imgTimer.Visibility = ViewStates.Gone;
                double PlayExperienceDelay = 500;
                // Each step is added with a 500 ms delay; the start button is always added last,
                // after the optional audio and image icons.
                EventQueue queue = new EventQueue();
                    queue.Add(PlayExperienceDelay, () => { 
                    imgAudio.Visibility = ViewStates.Visible;
                    imgImage.Visibility = ViewStates.Visible; });
                    if (Model.HasAudio == true)
                    {
                        queue.Add(PlayExperienceDelay, () => { imgAudio.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources,Resource.Drawable.audioquiz)); });
                    }
                    if (Model.HasImages == true)
                    {
                        queue.Add(PlayExperienceDelay, () => { imgImage.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.imagequiz)); });
                    }
                    queue.Add(PlayExperienceDelay, () => { butStartQuiz.Visibility = ViewStates.Visible; });
                queue.Invoke();
            }
            else if (Model.State == StartQuizStateType.Error)
            {
                // Stops the timer and shows an alert whose only way out is the Back button, which
                // goes to the main menu.
                imgTimer.Stop();
                imgTimer.Visibility = ViewStates.Invisible;
                UIQMAlertView alert = UIQMAlertView.CreateImageAlert(this,"Connectivity Error", Resource.Drawable.about, false);
                alert.CloseButtonText = "Back";
                alert.Close += delegate(object sender, EventArgs e) 
                {
                    Navigate("Main Menu");
                };
                alert.Show();
            }
            // Runs for every state, after the state-specific rendering above.
            base.RenderView();
        }

        /// <summary>
        /// Returns both power-up buttons to the neutral background and enabled, undoing the off or
        /// on looks set by RenderView, PowerUpSelected and the start handler.
        /// </summary>
        public override void CleanUpView()
        {
            butSlowTime.SetBackgroundResource(Resource.Drawable.slowtime); 
            butTakeTwo.SetBackgroundResource(Resource.Drawable.slowtime);
            butSlowTime.Enabled = true;
            butTakeTwo.Enabled = true;
        }
        #endregion
        #region Methods
        /// <summary>
        /// The resource must be a bitmap drawable, or the cast throws InvalidCastException. Width
        /// and height are in density-independent units and are scaled to pixels through GetPadding.
        /// </summary>
        private Drawable GetDrawableWithHeightAndWidth(int ResouceId, int Width, int Height)
        {
            BitmapDrawable btn = (BitmapDrawable)this.Resources.GetDrawable(ResouceId);
            return new BitmapDrawable(this.Resources, Bitmap.CreateScaledBitmap(btn.Bitmap, GetPadding(Width), GetPadding(Height), true));
        }
        /// <summary>
        /// Multiplies by the screen density and rounds; Convert.ToInt32 rounds halves to the even
        /// number, so 30 at density 0.75 gives 22.5, which becomes 22, and 30 at density 2 gives
        /// 60.
        /// </summary>
        private int GetPadding(int paddingPixel)
        {
            float density = Resources.DisplayMetrics.Density;
            return Convert.ToInt32(paddingPixel * density);
        }
        /// <summary>
        /// Handles a tap on a power-up button. At most one power-up is selected at a time; tapping
        /// the selected one again clears the selection. A power-up in the InsufficentCoins state
        /// opens the shop and leaves the selection unchanged.
        /// </summary>
        protected void PowerUpSelected(Button button, PowerUps PowerUp, PowerUpState PowerUpState)
        {
            #region Power Up Pressed
            //Set the coresponding button to the pressed state
            Button[] PowerUpButtons = { butSlowTime, butTakeTwo };
            // When the selection changes, all enabled buttons are reset to the off look first, so
            // only the newly selected button ends up drawn as on. Disabled buttons keep their off
            // background, and a tap that opens the shop leaves the selected one drawn as on.
            foreach (Button iButton in PowerUpButtons)
            {
                //Only Update the state of the button if the button is enabled and the selection changes.
                if (iButton.Enabled && (PowerUp == Model.SelectedPowerUp || PowerUpState == PowerUpState.Available))
                {
                    // Example: SlowTime is selected and the player taps an available TakeTwo. Both
                    // enabled buttons are reset here, then TakeTwo is set on below. If instead
                    // TakeTwo were in the InsufficentCoins state, nothing is reset and SlowTime
                    // stays drawn as on.
                    iButton.SetBackgroundResource(Resource.Drawable.slowtime);
                }
            }
            //If the powerup is pressed again deselect it.
            if (PowerUp == Model.SelectedPowerUp)
            {
                // Deselecting leaves both buttons neutral, because the loop above already reset
                // them.
                Model.SelectedPowerUp = PowerUps.None;
            }
            //If the powerup is enabled then change the state
            else if (PowerUpState == PowerUpState.Available)
            {
                //Play the Swoosh coin sound
                SoundHelper.PlaySoundFX(Util.Sounds.Coin);
                // The coin sound and the on look go with the model update, so the look always
                // matches Model.SelectedPowerUp.
                button.SetBackgroundResource(Resource.Drawable.slowtimeon); 
                Model.SelectedPowerUp = PowerUp;
            }
            //If the powerup is in the shop present the shop dialog.
            else if (PowerUpState == PowerUpState.InsufficentCoins)
            {
                // The selection and button looks are left as they were. A state that is neither
                // Available nor InsufficentCoins, on a button that is not already selected,
                // changes nothing here.
                ShowShopDialog();
            }
            #endregion
        }
		#endregion
    }
}
