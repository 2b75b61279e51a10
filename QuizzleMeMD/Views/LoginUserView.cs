/*
 * Runs the login screen as an Android activity. CreateView binds the fields, the button, the
 * create-user link and the progress bar. LogIn puts the button into a busy look, copies the
 * credentials into Model and navigates to "Login User" with the state set to Login. When a Login
 * render finds ErrorText, RenderView moves to IncorrectDetails, which restores the button, clears
 * the password, shows the message in an alert and empties ErrorText. CleanUpView resets the
 * fields, the button and the progress bar.
 */
using System;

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

using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMe.MD;
using QuizzleMe.MD.Views.AlertView;
using QuizzleMe.MD.Util;
namespace QuizzleMe.MD.Views
{
    [Activity]
    public class LoginUserView : BaseView<LoginUserState, LoginUserStateType>
    {
        protected TextView txtUsername;
        protected TextView txtPassword;
        protected Button butLogin;
        protected TextView lblCreateUser;
        protected ProgressBar progress;
        
        public LoginUserView () { }

        public override void CreateView()
        {
            Log.Debug ("CreateView() Called");
            SetContentView(Resource.Layout.LoginUserView);
            
            this.txtUsername = FindViewById<TextView>(Resource.Id.LoginUserTextUser);
            this.txtPassword = FindViewById<TextView>(Resource.Id.LoginUserTextPass);
            this.butLogin = FindViewById<Button>(Resource.Id.LoginButUser);
            this.lblCreateUser = FindViewById<TextView>(Resource.Id.LoginLblCreateUser);
			this.progress = FindViewById<ProgressBar>(Resource.Id.LogoutUserProgress);
            
            this.AllowBackNavigation = true;
			
			// A named handler is used, so the whole login step is in LogIn below.
			this.butLogin.Click += LogIn;
		
			this.lblCreateUser.Click += delegate
			{
				// Moves to the sign-up screen.
				this.Navigate("Create User");
			};
        }
        
        public override void RenderView ()
        {
            Log.Debug("RenderView() Called " + this.Model.State.ToString());
           
            if (this.Model.State == LoginUserStateType.Create)
            {

            } else if (Model.State == LoginUserStateType.Login) {
                // A non-empty ErrorText in the Login state is turned into IncorrectDetails; an
                // empty one leaves the busy look in place.
                if (!string.IsNullOrEmpty(Model.ErrorText))
                {
					ChangeState(LoginUserStateType.IncorrectDetails);           
                }
                
            } else if (Model.State == LoginUserStateType.IncorrectDetails) {
				this.txtPassword.Text = string.Empty;
				this.butLogin.Enabled = true;
                // The light background marks the button as usable again and matches the dark one
                // set in LogIn.
                this.butLogin.SetBackgroundResource(Resource.Drawable.Pixel_BlueLight);
                this.progress.Visibility = ViewStates.Invisible;

				UIQMAlertView.CreateTextAlert ( this, "Could not log in", this.Model.ErrorText, false ).Show();
				// Cleared after showing so the same message does not fire again on the next
				// Login render.
				this.Model.ErrorText = null;
            }  
			
            // Runs for every state, after the state-specific handling.
            base.RenderView();

        }

        public override void CleanUpView ()
        {
            // Puts the screen back to its idle look: the button is enabled, both fields are empty
            // and the progress bar is hidden.
            this.butLogin.Enabled = true;
            this.txtUsername.Text = string.Empty;
            this.txtPassword.Text = string.Empty;
            this.progress.Visibility = ViewStates.Invisible;
        }

		private void LogIn (object sender, EventArgs e)
		{
            SoundHelper.PlaySoundFX(Sounds.ButtonClick);
			this.butLogin.Enabled = false;
            this.butLogin.SetBackgroundResource(Resource.Drawable.Pixel_BlueDark);
            this.progress.Visibility = ViewStates.Visible;
			
			// The controller checks the fields: an empty one gets its message, and the button comes back.
            // The name is lower-cased as at sign-up; the password is sent exactly as typed.
            this.Model.Username = this.txtUsername.Text.ToLower();
			this.Model.Password = this.txtPassword.Text;
			// The state is set directly before navigating to this screen's own address, so the
			// navigation arrives with the model already in Login.
			this.Model.State = LoginUserStateType.Login;
			Navigate("Login User");

		}
    }
}
