/*
 * Runs the feedback screen as an Android activity. CreateView binds a header, a subject spinner, a
 * text box, the submit button and the ad view. A submit tap disables the button, copies the chosen
 * subject and the text into Model and moves to Submit. RenderView loads an advert in Create when
 * ads are enabled and leaves for "Main Menu" in Submit. CleanUpView empties only the text box.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using MonoCross.Navigation;

using Com.Google.Ads;

using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMe.MD;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views.FeedbackView
{
    [Activity]
    public class FeedbackView : BaseView<FeedbackState, FeedbackStateType>
    {
        protected UIQMHeaderView header;
        protected EditText txtContent;
        protected Spinner spnSubject;
        protected Button butSubmit;
        
        public FeedbackView ()
        {
        }

        public override void CreateView()
        {
            Log.Debug ("CreateView() Called");
            SetContentView(Resource.Layout.FeedbackView);

            this.header = FindViewById<UIQMHeaderView>(Resource.Id.OptionHeader);
            this.spnSubject = FindViewById<Spinner>(Resource.Id.SelectSubject);
            this.txtContent = FindViewById<EditText>(Resource.Id.Content);
            this.butSubmit = FindViewById<Button>(Resource.Id.SendFeedbackButton);
            this.AdView = FindViewById<AdView>(Resource.Id.AdView);
            this.AllowBackNavigation = true;
			
            // The header is shown with no left or right button.
            this.header.LoadData (this, LeftButton.None, RightButton.None);
            
            this.butSubmit.Click += delegate
            {
                this.butSubmit.Enabled = false;
                SoundHelper.PlaySoundFX(Sounds.ButtonClick);
                // The subject is the text of the spinner's selected entry, taken through ToString.
                this.Model.Subject = this.spnSubject.SelectedItem.ToString();
                this.Model.Content = this.txtContent.Text;
                // The button is disabled before the state change, and the Submit render leaves
                // this screen.
                ChangeState(FeedbackStateType.Submit);
            };		
        }
        
        public override void RenderView () 
        {
            Log.Debug("RenderView() Called " + this.Model.State.ToString());
            
            if (this.Model.State == FeedbackStateType.Create) 
            {
                // Ads are turned on only in the Create state, meaning once when the screen first
                // renders.
                if (Model.AdsEnabled)
                {
                    LoadAdvert ();
                }
            } else if (this.Model.State == FeedbackStateType.View)
            {
				
            } else if (this.Model.State == FeedbackStateType.Submit) {
                // Leaving happens in the render, so the model has to reach Submit before the menu
                // opens.
                this.Navigate("Main Menu");
            }
            
            base.RenderView (); 
        }
        
        public override void CleanUpView ()
        {
            // Only the typed content is cleared; the spinner keeps the last subject chosen.
            this.txtContent.Text = string.Empty;
        }
    }
}
