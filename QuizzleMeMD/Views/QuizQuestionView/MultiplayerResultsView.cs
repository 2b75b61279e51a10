/*
 * Shows the end-of-match comparison between the player and an opponent and reveals it step by
 * step. CreateView binds the widgets once. RenderView then reacts to the model's state.
 * CreateSubmit and CreateView reset the screen, and CreateSubmit also starts the loading
 * animation. View builds one row per question result and fills a shared EventQueue with timed
 * steps that show each row, add its points to the running totals, announce the outcome, award
 * coins and finally show the Next button. NextButtonPressed clears the screen through CleanUpView.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Views.InputMethods;
using Android.Views;
using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMeData;
using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;
using Android.Views.Animations;

namespace QuizzleMe.MD.Views.QuizQuestionView
{	
	[Activity]
	public class MultiplayerResultsView : BaseView<MultiplayerResultsState, MultiplayerResultsStateType>
	{
		/// <summary>
		/// Index of the next result whose points the queued score steps add. It advances once per
		/// score step, so it matches the rows only while those steps run once each, in the order
		/// they were added.
		/// </summary>
		protected int ResultsAnimationCounter = 0;
		/// <summary>
		/// Running totals shown in the point labels during the reveal. They are reset to zero with
		/// the screen and grow by each result's points as the score steps run.
		/// </summary>
		protected double PlayerScoreRunningTotal = 0;
		protected double OpponentScoreRunningTotal = 0;
		protected bool resultsSet = false;
		/// <summary>
		/// Holds the timed steps of one reveal. The View branch adds them and starts them with
		/// Invoke at its end; the reset states clear it.
		/// </summary>
		protected EventQueue EventQueue = new EventQueue();
		protected ImageView OpponentImg = null;
		protected ImageView OpponentPowerUpImg = null;
		protected ImageView PlayerImg = null;
		protected ImageView PlayerPowerUp = null;
		protected ImageView PlayerFlag = null;
		protected ImageView OpponentFlag = null;
		protected LinearLayout QuestionResultsLayout = null;
		protected TextView lblOpponentPoints = null;
		protected TextView lblPlayerPoints = null;
		protected TextView lblWinLoseOrDraw = null;
		protected Button butNext = null;
		protected AnimationImageView imgLoading = null;
		protected TextView lblOpponentName = null;
		protected TextView QuizName = null;
		protected RelativeLayout relCoins = null;
		protected RelativeLayout relWinLose = null;
		protected int resultHeight = 40;
		protected int resultWidth = 280;
		/// <summary>
		/// Delay value passed with each row's show step and score step and with the outcome step.
		/// </summary>
		protected double interval = 400;
		protected double coinDelay = 1000;
		
		protected List<RelativeLayout> roundResults = new List<RelativeLayout>();
		
		public MultiplayerResultsView()
		{
		}

        public override void CreateView()
		{
			Log.Debug("CreateView() Called {0}");
            this.SetContentView(Resource.Layout.multiplayerResultsView);
			
			try {
				
				// Locks the activity to the orientation it was created in, so the screen no longer
				// follows device rotation.
				this.RequestedOrientation = this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? Android.Content.PM.ScreenOrientation.Portrait : Android.Content.PM.ScreenOrientation.Landscape;
				OpponentImg = FindViewById<ImageView>(Resource.Id.QuizUserImage);
				OpponentPowerUpImg = FindViewById<ImageView>(Resource.Id.OpponentPowerUpImage);
				PlayerImg = FindViewById<ImageView>(Resource.Id.PlayerQuizUserImage);
				PlayerPowerUp = FindViewById<ImageView>(Resource.Id.PlayerPowerUp);
				PlayerFlag = FindViewById<ImageView>(Resource.Id.PlayerFlag);
				OpponentFlag = FindViewById<ImageView>(Resource.Id.OpponentFlag);
				QuestionResultsLayout = FindViewById<LinearLayout>(Resource.Id.QuestionResults);
				lblOpponentPoints = FindViewById<TextView>(Resource.Id.OpponentTotalPoints);
				lblPlayerPoints = FindViewById<TextView>(Resource.Id.PlayerTotalPoints);
				lblWinLoseOrDraw = FindViewById<TextView>(Resource.Id.WinLoseOrDraw);
				butNext = FindViewById<Button>(Resource.Id.NextButton);				
				imgLoading = FindViewById<AnimationImageView>(Resource.Id.QuizCategoryResultLoadingImage);
				lblOpponentName = FindViewById<TextView>(Resource.Id.OpponentName);
				QuizName = FindViewById<TextView>(Resource.Id.QuizName);
				relCoins = FindViewById<RelativeLayout>(Resource.Id.CoinAwardRelativeLayout);
				relWinLose = FindViewById<RelativeLayout>(Resource.Id.WinLoseRelativeLayout);
			}
			catch(Exception) {
			}
			
			// Next only changes state; the screen is reset when RenderView later sees
			// NextButtonPressed.
			butNext.Click += delegate {
				SoundHelper.PlaySoundFX(Util.Sounds.ButtonClick);
                ChangeState(MultiplayerResultsStateType.NextButtonPressed);
			};
			
			imgLoading.LoadAnimationConfig(Resource.Xml.anim_activity_questionresult_loading);
			
			// Power-up icons stay hidden until ShowPowerUps sets them during the View render.
			OpponentPowerUpImg.Visibility = ViewStates.Gone;
			PlayerPowerUp.Visibility = ViewStates.Gone;
		}
		
		public override void RenderView()
		{
			Log.Debug("RenderView() Called {0}", this.Model.State.ToString());
			
            // CreateSubmit and CreateView both reset the screen and clear any queued steps so a
            // re-render does not replay a previous reveal on top of this one; only CreateSubmit
            // shows the loading animation.
            if (this.Model.State == MultiplayerResultsStateType.CreateSubmit || this.Model.State == MultiplayerResultsStateType.CreateView) {
				QuestionResultsLayout.RemoveAllViews();
				this.EventQueue.Clear();
				UIHelper.LoadImageWithCircleBorder(this, PlayerImg, Model.PlayerImageUrl, 15, "#ffffff");
				UIHelper.LoadImageWithCircleBorder(this, OpponentImg, Model.OpponentImageUrl, 15, "#ffffff");
				
				if (Model.OpponentCountryCode != null)
				{
					// Resolves a drawable named from the country code, e.g. code "DE" looks up
					// "flag_de". A null code leaves the flag as it was.
					int flagId = this.Resources.GetIdentifier(string.Format("flag_{0}", Model.OpponentCountryCode.ToLower()), "drawable", this.PackageName);
					OpponentFlag.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, flagId));
				}
				
				if (Model.PlayerCountryCode != null)
				{
					int flagId = this.Resources.GetIdentifier(string.Format("flag_{0}", Model.PlayerCountryCode.ToLower()), "drawable", this.PackageName);					
					PlayerFlag.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, flagId));
				}
				
				lblOpponentName.Text = Model.OpponentName;
				// Next and the outcome label stay hidden until their queued steps reveal them.
				butNext.Visibility = ViewStates.Invisible;
				lblWinLoseOrDraw.Visibility = ViewStates.Invisible;
				ResultsAnimationCounter = 0;
				PlayerScoreRunningTotal = 0;
				OpponentScoreRunningTotal = 0;
				QuizName.Text = Model.CategoryName;
				
				if (this.Model.State == MultiplayerResultsStateType.CreateSubmit) {
					//Loading Screen
					imgLoading.Visibility = ViewStates.Visible;
					imgLoading.Start();
				}
			}
			else if (this.Model.State == MultiplayerResultsStateType.View) {
				SoundHelper.PlayBackgroundMusic(this, Resource.Raw.results_bckgrnd_music, .4f);
				relWinLose.Visibility = ViewStates.Visible;
			
				// Each question result gets an inflated row, hidden at first, and two queued
				// steps: one shows the row, the next adds that question's points to both totals.
				// Rows are inflated without attaching and then added explicitly, so they appear in
				// result order.
				for (int i = 0; i < this.Model.Results.Length; i++)
				{
					LayoutInflater inflater = LayoutInflater.From(this);
					RelativeLayout RL = (RelativeLayout)inflater.Inflate(Resource.Layout.multiplayerPerQuestionResult, QuestionResultsLayout, false);
					RL.Visibility = ViewStates.Invisible;
					RL.FindViewById<TextView>(Resource.Id.QuestionResultQuestion).Text = Model.Results[i].Question;
					// Answer times are treated as milliseconds and shown in seconds with one
					// decimal, e.g. 2340 gives "2.3s".
					RL.FindViewById<TextView>(Resource.Id.PlayerQuestionResultAnswerTime).Text = (Convert.ToDecimal(Model.Results[i].PlayerAnswerTime) / 1000).ToString("0.0") + "s";
					
					if(Model.Results[i].PlayerUsedFreePass == true){
						RL.FindViewById<ImageView>(Resource.Id.PlayerQuestionResultPowerUpImage).Visibility = ViewStates.Visible;
					}
					
					// The outcome image compares the chosen answer with the correct one: equal
					// shows the correct image, anything else the wrong image.
					RL.FindViewById<ImageView>(Resource.Id.PlayerQuestionResultOutComeImage).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Model.Results[i].PlayerAnswer == Model.Results[i].CorrectAnswer ? Resource.Drawable.correct : Resource.Drawable.wrong));
					// An opponent answer time of zero or less counts as not yet answered. The row
					// then shows a clock icon and keeps the inflated time text and power-up icon.
					if (Model.Results[i].OpponentAnswerTime > 0)
					{
						RL.FindViewById<TextView>(Resource.Id.OpponentQuestionResultAnswerTime).Text = (Convert.ToDecimal(Model.Results[i].OpponentAnswerTime) / 1000).ToString("0.0") + "s";
					
						if(Model.Results[i].OpponentUsedFreePass == true){
							RL.FindViewById<ImageView>(Resource.Id.OpponentQuestionResultPowerUpImage).Visibility = ViewStates.Visible;
						}
						
						RL.FindViewById<ImageView>(Resource.Id.OpponentQuestionResultOutComeImage).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Model.Results[i].OpponentAnswer == Model.Results[i].CorrectAnswer ? Resource.Drawable.correct : Resource.Drawable.wrong));
					}
					else
					{
						RL.FindViewById<ImageView>(Resource.Id.OpponentQuestionResultOutComeImage).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.clock));
					}
					QuestionResultsLayout.AddView(RL);
					
					// RL is declared inside the loop, so each lambda captures its own row.
					EventQueue.Add(interval, () => {
						RL.Visibility = ViewStates.Visible;
					});
					
					EventQueue.Add(interval, () => {
						// The result is read through ResultsAnimationCounter rather than i because
						// all these lambdas share the one for-loop variable, which equals
						// Results.Length once the loop ends and the queue runs them. Example:
						// player points 3 then 5 show "03", then "08".
						lblPlayerPoints.Text = ((PlayerScoreRunningTotal += Model.Results[ResultsAnimationCounter].PlayerPoints)).ToString("00");
						lblOpponentPoints.Text = ((OpponentScoreRunningTotal += Model.Results[ResultsAnimationCounter].OpponentPoints)).ToString("00");
						ResultsAnimationCounter ++;
					});
				}
				
				// The outcome label is made visible even when the opponent has not played; in that
				// case no outcome text and no coins are queued.
				EventQueue.Add(100,  () => {
					lblWinLoseOrDraw.Visibility = ViewStates.Visible;
				});
							
				// Power-up icons are set right away, not through the queue, so they are in place
				// before the reveal starts.
				ShowPowerUps();
				
				if (Model.HasOpponentPlayed) {
					if (Model.PlayerTotalPoints > Model.OpponentTotalPoints) {
						EventQueue.Add(interval, () => {
							SoundHelper.PlaySoundFX(Sounds.ResultsWin);
							FindViewById<RelativeLayout>(Resource.Id.mainLayout).SetBackgroundColor(Color.ParseColor("#39B54A"));
							lblWinLoseOrDraw.Text = "YOU WIN";
						});
						DisplayCoins();
					}
					else if (Model.PlayerTotalPoints < Model.OpponentTotalPoints){
						EventQueue.Add(interval, () => {
							SoundHelper.PlaySoundFX(Sounds.ResultsLose);
							FindViewById<RelativeLayout>(Resource.Id.mainLayout).SetBackgroundColor(Color.ParseColor("#C1272D"));
							lblWinLoseOrDraw.Text = "YOU LOSE";
						});
						DisplayCoins();
					}
					else if (Model.PlayerTotalPoints == Model.OpponentTotalPoints){
						EventQueue.Add(interval, () => {
							SoundHelper.PlaySoundFX(Sounds.ResultsWin);
							FindViewById<RelativeLayout>(Resource.Id.mainLayout).SetBackgroundColor(Color.ParseColor("#F7931E"));
							lblWinLoseOrDraw.Text = "DRAW";
						});
						DisplayCoins();
					}
				}
				

				// Next is the last step added, so it appears after the outcome and coin steps.
				EventQueue.Add(1000, () => {
					butNext.Visibility = ViewStates.Visible;
				});
				
				// Stops the loading animation started in CreateSubmit once the result rows are
				// built.
				imgLoading.Stop();
				imgLoading.Visibility = ViewStates.Gone;
				EventQueue.Invoke();

			}
            else if (this.Model.State == MultiplayerResultsStateType.NextButtonPressed) {
				relCoins.Visibility = ViewStates.Invisible;
				CleanUpView();
			}
			base.RenderView();
		}
		
		/// <summary>
		/// Queues the coin panel, then five steps, one per coin slot. Step k turns slot k gold and
		/// plays a coin sound only when CoinsEarned exceeds k-1. With CoinsEarned 3, slots 1 to 3
		/// turn gold, while steps 4 and 5 do nothing but still take their place in the queue. More
		/// than five coins still fill only five slots.
		/// </summary>
		private void DisplayCoins(){
			EventQueue.Add(200, () => {
					relCoins.Visibility = ViewStates.Visible;
				});
			
			EventQueue.Add(400, () => {				
				if (Model.CoinsEarned > 0)
				{
					FindViewById<ImageView>(Resource.Id.coin1I).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.coin_gold));
					SoundHelper.PlaySoundClip(Sounds.Coin);
				}
			});
			
			EventQueue.Add(400, () => {				
				if (Model.CoinsEarned > 1)
				{
					FindViewById<ImageView>(Resource.Id.coin2I).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.coin_gold));
					SoundHelper.PlaySoundClip(Sounds.Coin);
				}
			});
			
			EventQueue.Add(400, () => {				
				if (Model.CoinsEarned > 2)
				{
					FindViewById<ImageView>(Resource.Id.coin3I).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.coin_gold));
					SoundHelper.PlaySoundClip(Sounds.Coin);
				}
			});
			
			EventQueue.Add(400, () => {				
				if (Model.CoinsEarned > 3)
				{
					FindViewById<ImageView>(Resource.Id.coin4I).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.coin_gold));
					SoundHelper.PlaySoundClip(Sounds.Coin);
				}
			});
			
			EventQueue.Add(400, () => {
				if (Model.CoinsEarned > 4)
				{
					ImageView imgCoin5 = FindViewById<ImageView>(Resource.Id.coin5I);
					imgCoin5.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.coin_gold));
					SoundHelper.PlaySoundClip(Sounds.Coin);
										
					// The fifth coin also gets a long-click handler that shows a message box.
					imgCoin5.LongClick += delegate {
						this.ShowMessageBox("Awesome", "Are you a Chris or a Kris?");
					};
				}
			});
		}
		
        /// <summary>
        /// Returns the shared widgets to their defaults and hides the rows, coins and outcome
        /// panels. It does not clear EventQueue or the running totals; RenderView resets those on
        /// the next CreateSubmit or CreateView.
        /// </summary>
        public override void CleanUpView()
		{
			OpponentImg.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.profile_default));
			PlayerImg.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.profile_default));
			lblOpponentPoints.Text = "0";
			lblPlayerPoints.Text = "0";
			OpponentPowerUpImg.Visibility = ViewStates.Invisible;
			PlayerPowerUp.Visibility = ViewStates.Invisible;
			QuestionResultsLayout.RemoveAllViews();
			relCoins.Visibility = ViewStates.Invisible;
			relWinLose.Visibility = ViewStates.Invisible;
			PreviousOrientation = Android.Content.Res.Orientation.Undefined;
			FindViewById<RelativeLayout>(Resource.Id.playerQuizCategoryResultMainLayout).Visibility = ViewStates.Invisible;
		}
		
		/// <summary>
		/// Any value other than None, FreePass or SlowTime leaves the icon as it already was.
		/// </summary>
		protected void ShowPowerUps()
		{
			if (Model.PlayerPowerUp == PowerUps.None)
			{
				PlayerPowerUp.Visibility = ViewStates.Gone;
			} 
			else if (Model.PlayerPowerUp == PowerUps.FreePass)
			{
				PlayerPowerUp.Visibility = ViewStates.Visible;
				PlayerPowerUp.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.powerup_freepass_for_lose_or_no_answer));
			}
			else if (Model.PlayerPowerUp == PowerUps.SlowTime)
			{
				PlayerPowerUp.Visibility = ViewStates.Visible;
				PlayerPowerUp.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.powerup_timebonus));
			}
				
			if (Model.OpponentPowerUp == PowerUps.None)
			{
				OpponentPowerUpImg.Visibility = ViewStates.Gone;
			} 
			else if (Model.OpponentPowerUp == PowerUps.FreePass)
			{
				OpponentPowerUpImg.Visibility = ViewStates.Visible;
				OpponentPowerUpImg.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.powerup_freepass_for_lose_or_no_answer));
			}
			else if (Model.OpponentPowerUp == PowerUps.SlowTime)
			{
				OpponentPowerUpImg.Visibility = ViewStates.Visible;
				OpponentPowerUpImg.SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.powerup_timebonus));
			}
		}
	}
}
