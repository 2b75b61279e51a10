/*
 * Shows one player's end-of-quiz results and animates them in step by step. RenderView acts on the
 * model state: Create clears the screen and starts a loading animation. View inflates one row per
 * question result and queues delayed steps that reveal each row, add its points to a running
 * total, light earned coin badges and finally show Next. NextButtonPressed or CleanUpView tear the
 * screen down. The queued steps share ResultsAnimationCounter and PlayerScoreRunningTotal, so
 * Create must run before View to reset them.
 */
using System;
using System.Collections.Generic;
using QuizzleMe.MD.Controls;
using System.Linq.Expressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MonoCross.Navigation;
using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMe.MD.Util;
using System.Timers;
using Android.Media;





namespace QuizzleMe.MD.Views
{
	[Activity]
	public class SinglePlayerResultsView : BaseView<SinglePlayerResultsState, SinglePlayerResultsStateType>
	{

		/// <summary>
		/// Index into Model.Results of the next result whose points a bump step adds; Create resets
		/// it to zero.
		/// </summary>
		protected int ResultsAnimationCounter;
		/// <summary>
		/// Sum of the points shown so far in lblPlayerPoints; it grows as each bump step runs.
		/// </summary>
		protected double PlayerScoreRunningTotal;
        protected Boolean resultsSet;
		protected ImageView PlayerImg;
		protected ImageView PlayerPowerUp;
        protected LinearLayout QuestionResultsLayout;
		protected Button butNext;
        protected AnimationImageView imgLoading;
		protected TextView QuizName;
        protected TextView lblPlayerPoints;
        /// <summary>
        /// Holds the delayed UI steps for the results animation. It is cleared on Create and
        /// NextButtonPressed so steps from an earlier run cannot fire against a new layout.
        /// </summary>
        protected EventQueue EventQueue = new EventQueue();
        protected RelativeLayout relCoins;
		
        protected int resultHeight = 45;
        protected int resultWidth = 280;
        /// <summary>
        /// Delay passed to EventQueue for each row reveal and each points bump; the Next button
        /// step uses this plus 200.
        /// </summary>
        protected double interval = 400.0;
        protected double coinDelay = 1000.0;
        protected List<RelativeLayout> roundResults = new List<RelativeLayout>();



        public SinglePlayerResultsView () 
        { 
        }

#region IMonoCrossView implementation

        public override void CreateView ()
		{
           Log.Debug("CreateView() Called {0}");
			
			SetContentView(Resource.Layout.SinglePlayerResultsView);
            try
            {
                // Locks the activity to the orientation it is in now, so the layout does not
                // rotate while the results animate.
                RequestedOrientation = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? ScreenOrientation.Portrait : ScreenOrientation.Landscape;
                PlayerImg = FindViewById<ImageView>(Resource.Id.SinglePlayerResultsPlayerImageView);
                PlayerPowerUp = FindViewById<ImageView>(Resource.Id.SinglePlayerResultsPlayerPowerUpImg);
                QuestionResultsLayout = FindViewById<LinearLayout>(Resource.Id.SinglePlayerResultsQuestionResultsLayout);
                lblPlayerPoints = FindViewById<TextView>(Resource.Id.lblSinglePlayerResultsPlayerPoints);
                butNext = FindViewById<Button>(Resource.Id.SinglePlayerResultsNextButton);
                imgLoading = FindViewById<AnimationImageView>(Resource.Id.SinglePlayerResultsImgLoading);
                relCoins = FindViewById<RelativeLayout>(Resource.Id.relSinglePlayerResultsCoins);
                QuizName = FindViewById<TextView>(Resource.Id.SinglePlayerResultsQuizName);
            }
            catch (Exception)
            { }
			// Next plays a click sound and moves to NextButtonPressed, which clears the screen
			// and goes back to the main menu.
			butNext.Click += delegate 
			{
				SoundHelper.PlaySoundFX(Sounds.ButtonClick);
                ChangeState(SinglePlayerResultsStateType.NextButtonPressed);
			};

            // Loads the loading animation's frame setup here, so the Create state can start it
            // straight away.
            imgLoading.LoadAnimationConfig(Resource.Raw.LoadingAnimationConfig);

            // The coins panel stays hidden until the first DisplayCoins step reveals it, and the
            // power-up icon stays gone unless ShowPowerUps picks one.
            relCoins.Visibility = ViewStates.Invisible;
	        PlayerPowerUp.Visibility = ViewStates.Gone;

		}

        /// <summary>
        /// Create resets counters and shows the loading animation. View builds the rows
        /// and queues the reveal. NextButtonPressed tears the screen down again.
        /// </summary>
        public override void RenderView()
		{
            Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString()));

            if (Model.State == SinglePlayerResultsStateType.Create)
			{
                // Removes the rows and pending steps from any earlier run, so View starts from an
                // empty list and an empty queue.
                QuestionResultsLayout.RemoveAllViews();
                EventQueue.Clear();
                UIHelper.LoadImageWithCircleBorder(this, PlayerImg, Model.PlayerImageUrl, 15, "#ffffff");
				butNext.Visibility = ViewStates.Invisible;
				// Both are reset because the bump steps read and advance them; otherwise a second
				// run would start past the first result and add to the old total.
				ResultsAnimationCounter = 0;
				PlayerScoreRunningTotal = 0;
				QuizName.Text = Model.CategoryName;
                if (Model.State == SinglePlayerResultsStateType.Create)
                {
                    imgLoading.Visibility = ViewStates.Visible;
                    imgLoading.Start();
                }
			}
            else if (Model.State == SinglePlayerResultsStateType.View)
			{
                SoundHelper.PlayBackgroundMusic(this, Resource.Raw.IntroBackgroundMusic, 0.4f);

				//Add Questions to the Results Layout
                for (int i = 0; i < Model.Results.Length; i++)
                {
                    //Inflate our custom layout
                    LayoutInflater inflater = LayoutInflater.From(this);

                    // Inflating with attachToRoot false gives the row QuestionResultsLayout's
                    // layout params, but AddView below is what adds it. It stays invisible until
                    // its reveal step runs.
                    RelativeLayout RL = inflater.Inflate(Resource.Layout.ResultsQuestionLayout, QuestionResultsLayout, false) as RelativeLayout;
                    RL.Visibility = ViewStates.Invisible;
                    RL.FindViewById<TextView>(Resource.Id.ResultsQuestionTextView).Text = Model.Results[i].Question;

                    // PlayerAnswerTime is divided by 1000 and shown to one decimal place: 2340
                    // becomes 2.34, shown as "2.3s".
                    var t = Convert.ToDecimal(Model.Results[i].PlayerAnswerTime) / 1000;
                    RL.FindViewById<TextView>(Resource.Id.ResultsAnswerTime).Text = t.ToString("0.0") + "s";

                    // The free pass icon is turned on only in rows where the player used one.
                    if (Model.Results[i].PlayerUsedFreePass)
                    {
                        RL.FindViewById<ImageView>(Resource.Id.ResultsFreePassPowerUpImg).Visibility = ViewStates.Visible ;
                    }
                    // Shows the green check when the player's answer equals the correct answer,
                    // and the red mark otherwise.
                    RL.FindViewById<ImageView>(Resource.Id.ResultsCheck).SetImageBitmap(
                            BitmapFactory.DecodeResource(
                            Resources,
                            Model.Results[i].PlayerAnswer == Model.Results[i].CorrectAnswer ?
                            Resource.Drawable.SPResultscheckgreen2x :
                            Resource.Drawable.SPResultsred2x));

                    QuestionResultsLayout.AddView(RL);

                    // Reveal and bump steps alternate in the queue, one pair per result, so each
                    // row appears just before its points are added.
                    EventQueue.Add(interval, () =>
                        {
                            RL.Visibility = ViewStates.Visible;
                        });

					// Bump Results
                    EventQueue.Add(interval, () => 
					{
						// Indexes Results by ResultsAnimationCounter rather than the loop
						// variable, so this depends on the bump steps running in the order they
						// were queued. With points 10 then 5 the label reads "10", then "15". The
						// "00" format pads single digits, so 5 alone shows "05".
						PlayerScoreRunningTotal += Model.Results[ResultsAnimationCounter].PlayerPoints;
							lblPlayerPoints.Text = PlayerScoreRunningTotal.ToString("00");
							ResultsAnimationCounter++;
					});
				}

                // The power-up icon is set at once rather than queued, so it is already in place
                // when the rows start appearing.
                ShowPowerUps();
               

                // Coin steps are queued after every row pair, so the badges appear once all the
                // points have been counted.
                DisplayCoins();

                // Queued last, with a slightly longer delay, so Next shows only after the coin
                // steps.
                EventQueue.Add(interval + 200, () => { butNext.Visibility = ViewStates.Visible; });

                // The loader is stopped only after every step has been queued, and Invoke then
                // starts running them.
                imgLoading.Stop();
                imgLoading.Visibility = ViewStates.Gone;
                EventQueue.Invoke();
			}
            else if (Model.State == SinglePlayerResultsStateType.NextButtonPressed)
			{
                // Pending steps are dropped first, so no queued reveal or coin step can redraw the
                // screen after it is hidden.
                EventQueue.Clear();
                // Hides the coin background and points panels together with the coins panel.
                FindViewById<RelativeLayout>(Resource.Id.relSinglePlayerResultsCoinsBg).Visibility = ViewStates.Invisible;
                FindViewById<RelativeLayout>(Resource.Id.relSinglePlayerResultsPoints).Visibility = ViewStates.Invisible;
                relCoins.Visibility = ViewStates.Invisible;

                QuestionResultsLayout.RemoveAllViews();
                EventQueue.Clear();
                butNext.Visibility = ViewStates.Invisible;
			}

			base.RenderView();

		}

        /// <summary>
        /// Stops the results animation and hides the summary panels and rows. Resetting
        /// PreviousOrientation lets the orientation be chosen afresh next time.
        /// </summary>
        public override void CleanUpView()
        {
            // The queue is stopped first so that no pending step runs against the views hidden and
            // removed below.
            EventQueue.StopInvoke();
            PlayerPowerUp.Visibility = ViewStates.Invisible;
            FindViewById<RelativeLayout>(Resource.Id.relSinglePlayerResultsCoinsBg).Visibility = ViewStates.Invisible;
            FindViewById<RelativeLayout>(Resource.Id.relSinglePlayerResultsPoints).Visibility = ViewStates.Invisible;
            relCoins.Visibility = ViewStates.Invisible;
            QuestionResultsLayout.RemoveAllViews();
            PreviousOrientation = Android.Content.Res.Orientation.Undefined;
        }

        #endregion

        #region "Helper Methods"

        /// <summary>
        /// Queues six steps: one that reveals the coins panel, then one for each badge slot. Badge
        /// k lights and the coin sound plays only when CoinsEarned is above k - 1. With CoinsEarned
        /// of 3, badges 1 to 3 light with three coin sounds, and the last two steps still run but
        /// do nothing. Zero coins shows the empty panel, and anything above five still shows five
        /// badges.
        /// </summary>
        private void DisplayCoins()
        {

            EventQueue.Add(200, () =>
            {
                relCoins.Visibility = ViewStates.Visible;
            });

            EventQueue.Add(400, () =>
            {
                if (Model.CoinsEarned > 0)
                {
                    FindViewById<ImageView>(Resource.Id.imgViewSinglePlayerResultsCoinBadge1).SetImageBitmap(
                            BitmapFactory.DecodeResource(
                            Resources,
                                Resource.Drawable.CoinBadge2x));
                    SoundHelper.PlaySoundClip(Sounds.Coin);
                }

            });

            EventQueue.Add(400, () =>
            {

                if (Model.CoinsEarned > 1)
                {
                    FindViewById<ImageView>(Resource.Id.imgViewSinglePlayerResultsCoinBadge2).SetImageBitmap(
                            BitmapFactory.DecodeResource(
                            Resources,
                                Resource.Drawable.CoinBadge2x));
                    SoundHelper.PlaySoundClip(Sounds.Coin);
                }

            });

            EventQueue.Add(400, () =>
            {
                if (Model.CoinsEarned > 2)
                {
                    FindViewById<ImageView>(Resource.Id.imgViewSinglePlayerResultsCoinBadge3).SetImageBitmap(
                            BitmapFactory.DecodeResource(
                            Resources,
                                Resource.Drawable.CoinBadge2x));
                    SoundHelper.PlaySoundClip(Sounds.Coin);
                }

            });

            EventQueue.Add(400, () =>
            {
                if (Model.CoinsEarned > 3)
                {
                    FindViewById<ImageView>(Resource.Id.imgViewSinglePlayerResultsCoinBadge4).SetImageBitmap(
                            BitmapFactory.DecodeResource(
                            Resources,
                                Resource.Drawable.CoinBadge2x));

                    SoundHelper.PlaySoundClip(Sounds.Coin);
                }

            });

            EventQueue.Add(400, () =>
            {
                if (Model.CoinsEarned > 4)
                {
                    FindViewById<ImageView>(Resource.Id.imgViewSinglePlayerResultsCoinBadge5).SetImageBitmap(
                           BitmapFactory.DecodeResource(
                               Resources,
                               Resource.Drawable.CoinBadge2x));
                    SoundHelper.PlaySoundClip(Sounds.Coin);
                }

            });
        }

        /// <summary>
        /// Picks the player's power-up icon from the model: None hides it and returns, while
        /// FreePass and Bomb each show their own image. Any other value leaves the icon's
        /// visibility unchanged.
        /// </summary>
        protected void ShowPowerUps()
        {
            if (Model.PlayerPowerUp == PowerUps.None)
            {
                PlayerPowerUp.Visibility = ViewStates.Gone ;
                return;
            }

            if (Model.PlayerPowerUp == PowerUps.FreePass)
            {
                PlayerPowerUp.Visibility = ViewStates.Visible ;
                PlayerPowerUp.SetImageBitmap(
                    BitmapFactory.DecodeResource(
                        Resources,
                        Resource.Drawable.FallingShuriken));
            }

            if (Model.PlayerPowerUp == PowerUps.Bomb)
            {
                PlayerPowerUp.Visibility = ViewStates.Visible ;
                PlayerPowerUp.SetImageBitmap(
                    BitmapFactory.DecodeResource(
                        Resources,
                        Resource.Drawable.FallingBomb));
            }
        }
        #endregion
    }
}
