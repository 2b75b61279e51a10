/*
 * Runs the sign-up screen as an Android activity. CreateView inflates the layout, binds the five
 * widgets and wires the register button and the login link. A register tap disables the button,
 * shows the progress bar, copies the lower-cased email and username into Model and calls
 * ChangeState(Update). RenderView then reacts to whatever state the model reports, and only the
 * View state changes the screen. The login link moves to the "Login User" screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Webkit;

using MonoCross.Navigation;

using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMe.MD;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views
{
    [Activity]
    public class CreateUserView : BaseView<CreateUserState, CreateUserStateType>
    {
        protected EditText txtUsername;
        protected EditText txtEmail;
        protected Button butRegister;
        protected TextView lblLogin;
        protected ProgressBar progress;

        public CreateUserView ()
		{
		}

        public override void CreateView()
        {
            Log.Debug ("CreateView() Called");
            
            // The layout has to be set before the FindViewById calls below, because they look
            // widgets up in the current content view.
            SetContentView(Resource.Layout.CreateUserView);

            this.txtUsername = FindViewById<EditText>(Resource.Id.CreateUserUsername);
            this.txtEmail = FindViewById<EditText>(Resource.Id.CreateUserEmail);			
            this.butRegister = FindViewById<Button>(Resource.Id.CreateUserRegisterButton);
            this.lblLogin = FindViewById<TextView>(Resource.Id.CreateUserRegisterLogin);
			this.progress = FindViewById<ProgressBar>(Resource.Id.CreateUserRegisterProgress);
			
            this.AllowBackNavigation = true;
			
			this.butRegister.Click += delegate
			{
                // The button stays disabled until RenderView sees View, so a second
                // tap cannot start a second request while the first is pending.
                this.butRegister.Enabled = false;
                SoundHelper.PlaySoundFX(Sounds.ButtonClick);
                this.progress.Visibility = ViewStates.Visible;
				this.Model.Email = this.txtEmail.Text.ToLower();
				this.Model.Username = this.txtUsername.Text.ToLower();
				// The state change comes last so the model already holds both fields when the
				// framework acts on Update.
				ChangeState(CreateUserStateType.Update);
			};
		
			this.lblLogin.Click += delegate 
			{
				Navigate("Login User");
			};
        }

      
        public override void RenderView () 
        {
            Log.Debug("RenderView() Called " + this.Model.State.ToString());
			
			// Create and Update change nothing on screen; after a failure the state goes to
			// View, which hides the progress bar and enables the button again.
			if (this.Model.State == CreateUserStateType.Create)
            {
				
            } else if (Model.State == CreateUserStateType.View) {
                this.progress.Visibility = ViewStates.Invisible;
                this.butRegister.Enabled = true;
            } else if (Model.State == CreateUserStateType.Update) {
            }

            // Runs for every state, after the state-specific handling above.
            base.RenderView (); 
        }
    }
}
