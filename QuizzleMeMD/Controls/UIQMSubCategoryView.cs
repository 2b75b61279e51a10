/*
 * Shows one hot topic as an expandable row with an icon, name, shortened description, completion
 * circle and percentage. LoadData inflates the row, styles it as a header or a plain entry, and
 * makes a tap on the row toggle its button panel and resize it. The Play, Leaderboard and
 * Challenge buttons report through ActionButtonClicked along with the topic, and Play is replaced
 * by an alert once the topic is complete. CreatePercentCircle and GetPadding build the circle
 * drawable and convert dp sizes to pixels.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using QuizzleMe.MD.Views.AlertView;
using WeldaVik.Util;
using WeldaVik.Model;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Controls
{
	public class UIQMSubCategoryView : RelativeLayout
	{
        protected NavigationContext NavigationContext;

        /// <summary>
        /// Identifies which of the row's three buttons was pressed.
        /// </summary>
        public enum QuizSubCategoryViewAction
        {
            Play,
            Leaderboard,
            Challenge
        }

        /// <summary>
        /// Set by LoadData. A header row gets white text and arrows and a blue background, and
        /// starts expanded.
        /// </summary>
        private bool _Header = false;
        public delegate void QuizSubCategoryViewActionEventHandler(QuizSubCategoryViewAction Action, WeldaVik.Model.HotTopic HotTopic);
        private LinearLayout linBut_Play;
        private LinearLayout linBut_Leaderboard;
        private LinearLayout linBut_Challenge;
        private ImageView imgArrow;

        /// <summary>
        /// Raised only when a handler is attached, and carries the button and the topic passed to
        /// LoadData.
        /// </summary>
        public event QuizSubCategoryViewActionEventHandler ActionButtonClicked;

		public UIQMSubCategoryView(Context context) 
			: 
			base (context)		
		{
            NavigationContext = new NavigationContext();            
		}

		public void LoadData(Context context, HotTopic HotTopic, ViewGroup Parent, bool Header = false)
		{
            this._Header = Header;
            LayoutInflater Inflater = base.Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            // Passing Parent with attachToRoot false lets the inflater use the parent's layout
            // params without attaching the row, which is added to this view at the end.
            View SubCat = Inflater.Inflate(Resource.Layout.HomeSubCatNew, Parent, false);

            ImageView imgIcon = SubCat.FindViewById<ImageView>(Resource.Id.imIconSection);
            RelativeLayout rlPercentageCircle = SubCat.FindViewById<RelativeLayout>(Resource.Id.rlPercentageCircle);
            RelativeLayout rowSection = SubCat.FindViewById<RelativeLayout>(Resource.Id.rowSection);
            TextView txtCatName = SubCat.FindViewById<TextView>(Resource.Id.txtCatName);
            TextView txtCatDesc = SubCat.FindViewById<TextView>(Resource.Id.txtCatDesc);
            TextView lblCategoryPercentage = SubCat.FindViewById<TextView>(Resource.Id.lblCategoryPercentage);

            imgArrow = SubCat.FindViewById<ImageView>(Resource.Id.imgExpand);

            if (_Header)
            {
                     
                rowSection.SetBackgroundColor(Color.ParseColor("#164586"));
                txtCatName.SetTextColor(Color.White);
                txtCatDesc.SetTextColor(Color.White);

                imgIcon.SetImageBitmap(BitmapFactory.DecodeResource(
                        Resources, 
                        ResourceHelper.GetCategoryIcon(HotTopic.CategoryId, true)));

                LinearLayout Subsection = SubCat.FindViewById<LinearLayout>(Resource.Id.linTopicSubsection);
                // Header rows start with their button panel shown, so the arrow points up.
                Subsection.Visibility = ViewStates.Visible;

                // Inside this branch _Header is true, so the white up arrow is chosen.
                imgArrow.SetImageBitmap(BitmapFactory.DecodeResource(
                    Resources,
                    _Header ? Resource.Drawable.UI_ARROW_WHITE_UP : Resource.Drawable.UI_ARROW_BLACK_UP));
            }
            else
            {
                 imgIcon.SetImageBitmap(BitmapFactory.DecodeResource(
                        Resources, 
                        ResourceHelper.GetCategoryIcon(HotTopic.CategoryId, false)));
            }

            linBut_Play = SubCat.FindViewById<LinearLayout>(Resource.Id.linTopicBut_Play);
            linBut_Leaderboard = SubCat.FindViewById<LinearLayout>(Resource.Id.linTopicBut_Leaderboard);
            linBut_Challenge = SubCat.FindViewById<LinearLayout>(Resource.Id.linTopicBut_Challenge);                      


            // Percentages above 100 are capped, so 130 draws a full circle.
            rlPercentageCircle.SetBackgroundDrawable(CreatePercentCircle(HotTopic.PercentComplete > 100 ? 100 : HotTopic.PercentComplete));
			
                    
            txtCatName.Text = HotTopic.Name;

			if (HotTopic.Description != null)
				txtCatDesc.Text = HotTopic.Description.Length > 100 ? HotTopic.Description.Substring(0, 100) + "..." : HotTopic.Description;
			
            // Math.Round rounds halves to even, so 42.5 shows 42% and 43.5 shows 44%, and values
            // over 100 show 100%.
            lblCategoryPercentage.Text = Math.Round(HotTopic.PercentComplete > 100 ? 100 : HotTopic.PercentComplete, 0).ToString() + "%" ;

            rowSection.Click += delegate
            {
                LinearLayout Subsection = SubCat.FindViewById<LinearLayout>(Resource.Id.linTopicSubsection);
                if (Subsection.Visibility == ViewStates.Gone)
                {
                    Subsection.Visibility = ViewStates.Visible;
                    
                    // Expanding grows the row by 60dp from its current height, with a 10dp top
                    // margin.
                    RelativeLayout.LayoutParams lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, SubCat.Height + GetPadding(60));
                    lp.TopMargin = GetPadding(10);
                    SubCat.LayoutParameters = lp;
                    
                    imgArrow.SetImageBitmap(BitmapFactory.DecodeResource(
                        Resources, 
                        _Header ? Resource.Drawable.UI_ARROW_WHITE_UP : Resource.Drawable.UI_ARROW_BLACK_UP));
                    
                }
                else
                {
                    Subsection.Visibility = ViewStates.Gone;
                    
                     // Collapsing sets a fixed 58dp height rather than taking back the 60dp added
                     // on expand.
                     RelativeLayout.LayoutParams lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, GetPadding(58));
                    lp.TopMargin = GetPadding(10);
                    SubCat.LayoutParameters = lp;
                    
                    imgArrow.SetImageBitmap(BitmapFactory.DecodeResource(
                        Resources, 
                        _Header ? Resource.Drawable.UI_ARROW_WHITE_DOWN : Resource.Drawable.UI_ARROW_BLACK_DOWN));
                }
            };


            linBut_Play.Click += delegate
            {

            	// A complete topic shows an alert instead of raising Play.
            	if(HotTopic.PercentComplete >= 100)
                {
                  	UIQMAlertView alert = UIQMAlertView.CreateTextAlert(base.Context, "You played them all!","Check back later as we are always adding more quizzes and categories!", false);
                  	alert.Show();   
                }
                else
                {
                    if (ActionButtonClicked != null)
                        ActionButtonClicked(QuizSubCategoryViewAction.Play, HotTopic);
                }

            };

            linBut_Leaderboard.Click += delegate
            {
                if (ActionButtonClicked != null)
                    ActionButtonClicked(QuizSubCategoryViewAction.Leaderboard, HotTopic);
            };

            linBut_Challenge.Click += delegate
            {
                if (ActionButtonClicked != null)
                    ActionButtonClicked(QuizSubCategoryViewAction.Challenge, HotTopic);
            };

            AddView(SubCat);

		}

		private LayerDrawable CreatePercentCircle(double Percent)
		{
			// ArcShape angles run clockwise from three o'clock, so 270 starts at twelve o'clock.
			// The sweep is Percent × 3.6 degrees, so 25% gives a 90-degree quarter.
			ShapeDrawable Percentage = new ShapeDrawable(new ArcShape(270, (float)(Percent * 3.6)));
			Percentage.SetIntrinsicHeight(GetPadding(18));
			Percentage.SetIntrinsicWidth(GetPadding(18));
			// With LayerDrawable's default nesting, this 5dp padding insets the layer drawn after
			// it.
			Percentage.SetPadding(GetPadding(5), GetPadding(5), GetPadding(5), GetPadding(5));			
			Percentage.Paint.Color = Color.Green;
			
			ShapeDrawable circleForeground = new ShapeDrawable(new OvalShape());
			circleForeground.SetIntrinsicHeight(GetPadding(18));
			circleForeground.SetIntrinsicWidth(GetPadding(18));
			circleForeground.Paint.Color = Color.DarkGray;
			
			ShapeDrawable circleBackground = new ShapeDrawable(new OvalShape());
			circleBackground.SetIntrinsicHeight(GetPadding(18));
			circleBackground.SetIntrinsicWidth(GetPadding(18));
			circleBackground.Paint.Color = Color.White;
			
			// Layers draw in array order: the dark gray circle at the bottom, the green arc over
			// it, and the white circle last, on top.
			Drawable[] layers = { circleForeground, Percentage, circleBackground };

			return new LayerDrawable(layers);
		}
        
        /// <summary>
        /// Converts dp to whole pixels by screen density. Convert.ToInt32 rounds halves to even, so
        /// 5dp at density 1.5 is 7.5 and becomes 8.
        /// </summary>
        private int GetPadding(int paddingPixel)
        {
            float scale = this.Resources.DisplayMetrics.Density;
            return Convert.ToInt32(paddingPixel * scale);
        }
	}
}
