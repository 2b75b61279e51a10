/*
 * Shows the comments for a finished quiz game and lets the player add one before moving on.
 * CreateView binds the comment list, the text box, the submit button and the scroll view. Typing
 * switches the button between "Skip" and "Send", and a tap stores the text in Model.NewComment and
 * moves to the Submit state. RenderView goes from Create to View, builds one chat bubble per
 * Model.Comments entry and scrolls to the end. In Submit it either navigates on at once or
 * animates Model.NewGameComment into the list before navigating to Model.NextUrl. GenerateComment
 * builds each bubble, placing the player's comments on the left and the opponent's on the right.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MonoCross.Navigation;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using WeldaVik.Model;
using WeldaVik.Util;

namespace QuizzleMe.MD.Views.QuizGameCommentView
{
	/// <summary>
	/// AdjustResize lets the window shrink for the keyboard, so the scroll view can still reach the
	/// newest comment.
	/// </summary>
	[Activity(WindowSoftInputMode = Android.Views.SoftInput.AdjustResize | Android.Views.SoftInput.StateHidden)]
	internal class QuizGameCommentView : BaseView<QuizGameCommentsState, QuizGameCommentsStateType>
	{
		protected LinearLayout linComments;
		protected EditText txtComment;
		protected Button butSubmit;
		protected ScrollView scrollView;

		public QuizGameCommentView()
			: base()
		{ 
		}

		public override void CreateView ()
		{
			SetContentView(Resource.Layout.QuizGameComments);

            AllowBackNavigation = true; 
			
			linComments = FindViewById<LinearLayout>(Resource.Id.linComments);
			txtComment = FindViewById<EditText>(Resource.Id.txtComment);
			butSubmit = FindViewById<Button>(Resource.Id.butSubmit);
			scrollView = FindViewById<ScrollView>(Resource.Id.scrollView);
			
			scrollView.SmoothScrollingEnabled = true;

			UIQMHeaderView header = FindViewById<UIQMHeaderView>(Resource.Id.QuizGameCommentsNavHeader);
			header.LoadData(this, 
			                 LeftButton.None,
			                 RightButton.None);
			
			txtComment.Click += delegate(object sender, EventArgs e) {
				// The scroll is delayed 500 ms instead of running at once, giving the layout time
				// to change for the keyboard before scrolling to the bottom of the list.
				UIDispatcherBase.InvokeDelay(
					TimeSpan.FromMilliseconds(500),
					() => {
							scrollView.SmoothScrollTo(0, linComments.Bottom);
					});
			};
			
			txtComment.AfterTextChanged += delegate(object sender, AfterTextChangedEventArgs e) {
									
				// An empty box means the player is skipping; both branches keep the same green
				// background.
				if (string.IsNullOrEmpty(txtComment.Text))
				{
					butSubmit.Text = "Skip";
					butSubmit.SetBackgroundResource(Resource.Drawable.btn_green);
				}
				else
				{
					butSubmit.Text = "Send";
					butSubmit.SetBackgroundResource(Resource.Drawable.btn_green);
				}
			};
			
			butSubmit.Click += delegate(object sender, EventArgs e) {
				
				// Disabling the button stops a second tap from submitting again, and no shown code
				// enables it again.
				butSubmit.Enabled = false;
			
				Model.NewComment = 
					txtComment.Text;
				
				ChangeState (QuizGameCommentsStateType.Submit);
			};
		}
		
		public override void RenderView ()
		{
			
			if (Model.State == QuizGameCommentsStateType.Create) {
				
				// Create moves straight to View so the list is built in one place.
				ChangeState (QuizGameCommentsStateType.View);
			}
			else if (Model.State == QuizGameCommentsStateType.View) {
				
				// Each render in View appends all comments again, so it must run once per
				// load.
				foreach (GameComment comment in Model.Comments)
				{
					linComments.AddView(GenerateComment(comment, linComments));
				}
				
				UIDispatcherBase.InvokeDelay(
					TimeSpan.FromMilliseconds(500),
					() => {
							scrollView.SmoothScrollTo(0, linComments.Bottom);
					});
				
			}
			else if (Model.State == QuizGameCommentsStateType.Submit) {
				
				// A missing or empty new comment counts as a skip, so the screen leaves without
				// showing anything.
				if (Model.NewGameComment == null || string.IsNullOrEmpty(Model.NewGameComment.Comment))
				{
					Navigate (Model.NextUrl, Model.NextParameters);
				}
				else
				{
					// The steps are queued with their delays and started by Invoke: clear the box,
					// toggle the keyboard, add the bubble, animate it, and navigate after 3000 ms
					// so the new comment can be seen first.
					EventQueue queue = new EventQueue();
					
					// The bubble is built before the queue runs, so the same view is both added
					// and animated.
					RelativeLayout newComment = GenerateComment(Model.NewGameComment, linComments);
					
					queue.Add (200, () => txtComment.Text = "");
					
					queue.Add (200, () => {
						 	InputMethodManager inputManager = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
							inputManager.ToggleSoftInputFromWindow(butSubmit.WindowToken, 0, 0);
						});
					
					queue.Add (200, () => linComments.AddView(newComment));
					queue.Add (200, () => UIHelper.WaxOn(newComment));
					
					queue.Add (3000, () =>
						Navigate (Model.NextUrl, Model.NextParameters)
					);
					
					queue.Invoke ();
				}
			}
			
			base.RenderView();
		}

		public override void CleanUpView ()
		{
		}
		
		private int GetPadding(int paddingPixel)
		{
			// Spacing inside chat bubbles
			var scale      = Resources.DisplayMetrics.Density;
			// Turns density-independent units into pixels; at density 2.0, 60 becomes 120 pixels,
			// and at 1.5, 10 becomes 15.
			return Convert.ToInt32(paddingPixel*scale);
		}
		
		private RelativeLayout GenerateComment(GameComment comment, ViewGroup Parent)
		{
			LayoutInflater layoutInflate = LayoutInflater.From(this);
			
			// Create the main comment container, which will house the min/max icons and comment
			RelativeLayout newComment 			= layoutInflate.Inflate (Resource.Layout.QuizGameCommentContainer, Parent, false) as RelativeLayout;

			// Find the person images
			ImageView playerMax			 		= newComment.FindViewById<ImageView>(Resource.Id.imgPlayerMax);
			ImageView playerMin			 		= newComment.FindViewById<ImageView>(Resource.Id.imgPlayerMin);
			
			// Load the image
			UIHelper.LoadImageWithCircleBorder(this, 
				comment.IsPlayerOpponent == PlayerOpponent.Player ? playerMin : playerMax, 
				comment.ProfileUrl, 
				15, 
				"#ffffff");
			
			// Load the comment
			TextView lblComment		 			= newComment.FindViewById <TextView>(Resource.Id.lblComment);
						
			// Check to see if it's the player or the opponent
			if (comment.IsPlayerOpponent == PlayerOpponent.Player) 
			{
				// Show or hide the icons and set the paddings accordingly
				playerMax.Visibility = ViewStates.Invisible;
				
				RelativeLayout.LayoutParams lblCommentParams = lblComment.LayoutParameters as RelativeLayout.LayoutParams;
				// For the player, the text sits right of their picture with a 60-unit right margin
				// and aligns left. The opponent branch mirrors this.
				lblCommentParams.AddRule(LayoutRules.RightOf, playerMin.Id);
				lblCommentParams.RightMargin = GetPadding (60);
				
				lblComment.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
				
				lblComment.LayoutParameters = lblCommentParams;
				lblComment.SetPadding (GetPadding (10), GetPadding (5), GetPadding (10), GetPadding (10));
				
				lblCommentParams.Dispose();
			}
			else 
			{
				playerMin.Visibility = ViewStates.Invisible;
				
				RelativeLayout.LayoutParams lblCommentParams = lblComment.LayoutParameters as RelativeLayout.LayoutParams;
				// Anchoring to playerMax keeps the opponent's text beside their picture, which
				// stays visible on the right.
				lblCommentParams.AddRule(LayoutRules.LeftOf, playerMax.Id);
				lblCommentParams.LeftMargin = GetPadding (60);
				
				lblComment.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;
				
				lblComment.LayoutParameters = lblCommentParams;
				lblComment.SetPadding (GetPadding (10), GetPadding (5), GetPadding (10), GetPadding (10));
				
				lblCommentParams.Dispose();
			}
			
			lblComment.Text = comment.Comment;
			
			return newComment;
		}
	}
}
