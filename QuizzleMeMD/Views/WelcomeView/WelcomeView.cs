/*
 * Runs the welcome screen, where the user chooses to create an account, log in with Facebook or
 * log in. SelectOption stores each choice on the model and moves the state to OptionSelected. The
 * create and Facebook buttons also cover the screen with a loading overlay, which the View state,
 * or a resume without a Facebook session, removes. The Create state logs the app's signing
 * certificate hashes, and Back asks before sending the app to the background.
 */
using System;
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
using QuizzleMe.MD.Controls;

namespace QuizzleMe.MD.Views.WelcomeView
{
	[Activity]
	internal class WelcomeView : BaseView<WelcomeState, WelcomeStateType>
	{
		private const string TOKEN = "access_token";
        private const string EXPIRES = "expires_in";
        private const string KEY = "facebook-session";
		
		protected Button butCreateUser;
		protected Button butFacebook;
		protected RelativeLayout relMain;
		protected RelativeLayout relLoading;
		protected AnimationImageView imgLoading;

		public WelcomeView()
		{
		}

        #region IMonoCrossView implementation

        public override void CreateView()
        {	
            Log.Debug("CreateView() Called");
			SetContentView(Resource.Layout.WelcomeLayout);

			butCreateUser = FindViewById<Button> (Resource.Id.butCreateUser);
            butFacebook = FindViewById<Button> (Resource.Id.butWelcomeFacebookLogin);
            relLoading = FindViewById<RelativeLayout>(Resource.Id.WelcomeRelLoading);
            relMain = FindViewById<RelativeLayout>(Resource.Id.WelcomeMainLayout);
            imgLoading = FindViewById<AnimationImageView>(Resource.Id.WelcomeRelImageLoading);
			imgLoading.LoadAnimationConfig(Resource.Raw.LoadingAnimationConfig);
            // Both buttons block the main layout and show the loading overlay before passing the
            // choice on. View or OnPostResume later undoes this.
            butCreateUser.Click += (object sender, EventArgs e) => { relMain.Clickable = false; relLoading.Visibility = ViewStates.Visible; imgLoading.Start(); SelectOption(WelcomeOptions.CreateUser); };
            butFacebook.Click += (object sender, EventArgs e) => { relMain.Clickable = false; relLoading.Visibility = ViewStates.Visible; imgLoading.Start(); SelectOption(WelcomeOptions.Facebook); };
            // Login selects its option without the overlay, so the screen stays usable.
            FindViewById<Button>(Resource.Id.butWelcomeLogin).Click += (object sender, EventArgs e) => SelectOption(WelcomeOptions.Login);
		}
		
        protected override void OnPostResume()
        {
 	        base.OnPostResume();
            // Resuming after choosing Facebook without a session removes the overlay so the user
            // can choose again. A logged-in session leaves it up for the next state.
            if (Model.SelectedOption == WelcomeOptions.Facebook && !FacebookManager.GetInstance().IsLoggedIn())
            {
                relMain.Clickable = true;
                relLoading.Visibility = ViewStates.Invisible;
                imgLoading.Stop();
            }
        }

        public override void RenderView()
		{
            Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString()));
			if (Model.State == WelcomeStateType.Create) {
				try
                {
                    // Reads the package's signatures and logs a SHA digest of each one; any
                    // failure is ignored, so it never stops the welcome screen.
                    var info = PackageManager.GetPackageInfo(
                            "com.norralix.quizzleme",
                            PackageInfoFlags.Signatures); 
                    foreach (var signature in info.Signatures)
                    {
                        var md = Java.Security.MessageDigest.GetInstance("SHA");
                        md.Update(signature.ToByteArray());
                        var digest = md.Digest();
                        // The same digest is logged twice, once by each Base64 encoder.
                        Android.Util.Log.Info("hash", Convert.ToBase64String(digest));
                        Android.Util.Log.Info("hash", Android.Util.Base64.EncodeToString(digest, Android.Util.Base64Flags.Default));
                    }
                }
                catch (System.Exception)
                {
                }
            }
			else if (Model.State == WelcomeStateType.View) {
                relMain.Clickable = true;

                imgLoading.Stop();
                relLoading.Visibility = ViewStates.Invisible;
				
			}
			base.RenderView();
		}
		
		/// <summary>
		/// Hides the title block at cleanup.
		/// </summary>
		public override void CleanUpView ()
		{
            FindViewById<LinearLayout>(Resource.Id.linWelcomeTitle).Visibility = ViewStates.Gone;
		}

        #endregion

        #region Helper Methods
		
		public override void OnBackPressed ()
		{
			// OK moves the whole task to the background instead of finishing the activity, and the
			// dialog can also be dismissed. base.OnBackPressed still runs straight after the
			// dialog is shown.
			var Dialog = new AlertDialog.Builder(this);
			Dialog.SetMessage("Are you sure you wish to exit?");
			Dialog.SetTitle("Exit Quizzleme");
			Dialog.SetPositiveButton("OK", delegate { 
				MoveTaskToBack(true); 
			});
			Dialog.SetCancelable (true);
			Dialog.Create().Show();
			base.OnBackPressed();
		}

		protected void SelectOption(WelcomeOptions Option)
		{
			// The option is stored before the state change, so whatever handles OptionSelected,
			// and OnPostResume, can read it.
			Model.SelectedOption = Option;
            Log.Debug("WelcomeView() - OptionSelected: " + Option.ToString());
			ChangeState(WelcomeStateType.OptionSelected);
		}

        #endregion
    }
}
