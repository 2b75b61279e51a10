/*
 * Shows the end-of-game results screen. CreateView inflates the layout, finds the widgets and
 * hooks up the hidden Continue button, which navigates to "Main Menu". When RenderView sees the
 * model in the Create state, it fills in the names, avatars and zero scores. CreateRoundResults
 * then queues one action per round, one for the final banner and one that reveals Continue, and
 * starts the queue. Each round action raises the running score labels and adds that round's row,
 * so the tally and the list grow together.
 */
using System;
using System.Net.Sockets;

using MonoCross.Navigation;

using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Services;

using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace QuizzleMe.MD.Views.QuizGameResultsView
{
	[Activity ()]
	class QuizGameResultsView : BaseView<QuizGameResultState, QuizGameResultStateType> 
	{	
		protected RelativeLayout relYouWin; 
		protected TextView lblYouWin;
		protected Button butContinue;
		
		protected TextView lblOpponent; 
		protected TextView lblMeScore;
		protected TextView lblOpponentScore;
		
		protected ImageView imgMe;
		protected ImageView imgOpponent;
		
		protected LinearLayout linResults;
		protected UIQMScrollView ScrollView;
		
		/// <summary>
		/// Shared by RenderView, which clears it, and CreateRoundResults, which fills and starts
		/// it. It holds the actions that reveal the results one step at a time.
		/// </summary>
		protected EventQueue EventQueue = new EventQueue();
		
		public QuizGameResultsView () : base()
		{
		}
		
        public override void CreateView ()
        {
            Log.Debug("CreateView() Called");
            SetContentView (Resource.Layout.QuizGameResultsView);
    		
    			relYouWin = FindViewById<RelativeLayout>(Resource.Id.relYouWin);
    			lblYouWin = FindViewById<TextView>(Resource.Id.lblYouWin);
    			butContinue = FindViewById<Button>(Resource.Id.butContinue);
    			
    			lblOpponent = FindViewById<TextView>(Resource.Id.lblOpponent);
    			lblOpponentScore = FindViewById<TextView>(Resource.Id.lblOpponentScore);
    			lblMeScore = FindViewById<TextView>(Resource.Id.lblMeScore);
    			
    			imgMe = FindViewById<ImageView>(Resource.Id.imgMe);
    			imgOpponent = FindViewById<ImageView>(Resource.Id.imgOpponent);
    			
    			linResults = FindViewById<LinearLayout>(Resource.Id.linResults);
				ScrollView = FindViewById<UIQMScrollView>(Resource.Id.ScrollView);
    			
    				// Continue stays hidden until the last queued action shows it.
    				butContinue.Visibility = ViewStates.Invisible;
    				butContinue.Click += new EventHandler(
							(object sender, EventArgs e) =>
					{
						// Disabling the button on the first click keeps a second tap from
						// navigating again.
						butContinue.Enabled = false;
                        SoundHelper.PlaySoundFX(Sounds.ButtonClick);
						Navigate("Main Menu");
					});
    			
        }

        public override void RenderView()
        {
            Log.Debug("RenderView() Called " + Model.State.ToString());
            
            switch (Model.State)
            {                    
                case QuizGameResultStateType.Create:
                	
                		lblOpponent.Text = Model.OpponentName;
                		
                		// The banner stays hidden until the total action fills it in and shows it.
                		relYouWin.Visibility = ViewStates.Invisible;
    						UIHelper.LoadImageWithCircleBorder(this, imgMe, Model.PlayerImageUrl, 15, "#ffffff");
    						UIHelper.LoadImageWithCircleBorder(this, imgOpponent, Model.OpponentImageUrl, 15, "#ffffff");
    					
    						// The queued round actions parse the current label text and add one,
    						// so both labels must start as numeric text.
    						lblMeScore.Text = "0";
    						lblOpponentScore.Text = "0";
    					
    						// The queue is cleared before rounds are added so that re-entering
    						// Create does not replay earlier rounds.
    						EventQueue.Clear();	
    						CreateRoundResults();
    					
    						// Leaving Create keeps later RenderView calls from resetting the scores
    						// or queuing the rounds a second time.
    						ChangeState(QuizGameResultStateType.View);
    						
                break;
            }

            base.RenderView();
        }

		private void CreateRoundResults()
		{			
			foreach(var item in Model.RoundResults)
			{
				LayoutInflater Inflater = LayoutInflater.From(this);
				// Passing false gives the row linResults' layout parameters without attaching it.
				// The queued action adds it later, so the rows appear one by one.
				RelativeLayout RL = Inflater.Inflate(Resource.Layout.QuizGameResultsView_ListItem, linResults, false) as RelativeLayout;
			
				RL.FindViewById<TextView>(Resource.Id.lblTotalPlayerOpponentScore).Text = item.OpponentScore.ToString();
				RL.FindViewById<TextView>(Resource.Id.lblTotalPlayerScore).Text = item.PlayerScore.ToString();
				// Only a Win shows the win image for the player. For Lose or Draw the player gets
				// the lost image.
				RL.FindViewById<ImageView>(Resource.Id.imgPlayerResult).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, item.PlayerWon == WinLoseDraw.Win ? Resource.Drawable.win : Resource.Drawable.lost));
				// This is the inverse of the player image: a Win shows lost for the opponent, and
				// anything else shows win.
				RL.FindViewById<ImageView>(Resource.Id.imgOpponentResult).SetImageBitmap(BitmapFactory.DecodeResource(this.Resources, item.PlayerWon == WinLoseDraw.Win ? Resource.Drawable.lost : Resource.Drawable.win));
				RL.FindViewById<TextView>(Resource.Id.lblQuizName).Text = item.QuizName;
				
				// Each action captures its own item and RL, because both are scoped to this
				// iteration.
				EventQueue.Add(1000, () => {
					// Example: rounds Win, Draw, Lose move the scores to 1-0, then 2-1, then 2-2.
					// A Draw gives each side a point.
					if(item.PlayerWon == WinLoseDraw.Win)
						lblMeScore.Text = (Convert.ToInt32(lblMeScore.Text)+1).ToString();
					else if(item.PlayerWon == WinLoseDraw.Lose)
						lblOpponentScore.Text = (Convert.ToInt32(lblOpponentScore.Text)+1).ToString();
					else if(item.PlayerWon == WinLoseDraw.Draw)
					{
						lblMeScore.Text = (Convert.ToInt32(lblMeScore.Text)+1).ToString();
						lblOpponentScore.Text = (Convert.ToInt32(lblOpponentScore.Text)+1).ToString();
					}
					
					linResults.AddView(RL);
					
					// Scrolls to the end so the list follows the newest row.
					ScrollView.FullScroll(FocusSearchDirection.Down);
				});
			}
			
			//total
			EventQueue.Add(1000, () => {
				RelativeLayout relWinLose = FindViewById<RelativeLayout>(Resource.Id.relWinLose);
				
				// The banner follows Model.Result, not the tallied labels. Any value other than
				// Win or Lose shows DRAW.
				if(Model.Result == WinLoseDraw.Win)
				{
					lblYouWin.Text = "YOU WIN";
					relWinLose.SetBackgroundColor(Color.ParseColor("#39B54A"));
				}
				else if(Model.Result == WinLoseDraw.Lose)
				{
					lblYouWin.Text = "YOU LOSE";
					relWinLose.SetBackgroundColor(Color.ParseColor("#C1272D"));
				}
				else
				{
					lblYouWin.Text = "DRAW";
					relWinLose.SetBackgroundColor(Color.ParseColor("#F7931E"));
				}
				relYouWin.Visibility = ViewStates.Visible;
			});
			
			//continue
			EventQueue.Add(500, () => {
				butContinue.Visibility = ViewStates.Visible;
			});
			
			// Starts the actions in the order they were added: the rounds, then the banner, then
			// Continue.
			EventQueue.Invoke();
		}
	}
}
