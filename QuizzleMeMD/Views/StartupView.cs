/*
 * Shows the loading screen at launch and reacts to the startup result the model reports. Startup
 * shows a tip, runs the loading animation and starts the menu music. UpdateRequired stops the
 * animation and shows an alert whose close opens the download page. NoInternet stops it and offers
 * a Retry that returns to Startup.
 */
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
using QuizzleMe.MD.Views.AlertView;
using QuizzleMe.MD.Util;
using QuizzleMe.MD.Controls;

namespace QuizzleMe.MD.Views
{
	[Activity]
	public class StartupView : BaseView<StartupState, StartupStateType>
	{
		
		protected AnimationImageView aivLoadingView;
		protected TextView txtTip;
		
		public StartupView ()
		{
		}
		
		#region IMonoCrossView implementation
		
		public override void CreateView ()
		{	
            Log.Debug("CreateView() Called");
			SetContentView(Resource.Layout.StartupView);
			
			aivLoadingView = FindViewById<AnimationImageView>(Resource.Id.aivStartupLoadingView);
			txtTip = FindViewById<TextView>(Resource.Id.txtStartupTip);
			aivLoadingView.LoadAnimationConfig(Resource.Raw.LoadingAnimationConfig);
		}
		
		public override void RenderView ()
		{
            Log.Debug(string.Format("RenderView() {0}", Model.State.ToString()));
			if (Model.State == StartupStateType.Startup) {
				txtTip.Text = Model.Tip;
				aivLoadingView.Start();	
                SoundHelper.PlayBackgroundMusic(this, Resource.Raw.MenuBackgroundMusic, 0.4f);
			}
			else if (Model.State == StartupStateType.UpdateRequired) {
				aivLoadingView.Stop();
				// Closing this alert only opens Model.DownloadUrl in the browser; no state change
				// follows, so startup does not continue from here.
				UIQMAlertView uiPopUp = UIQMAlertView.CreateTextAlert(this, "An update is required",
																		   "Please install the latest version before playing QuizzleMe", false);
				uiPopUp.Close += delegate {
					Log.Info("Update required!");
					ActivityHelper.StartBrowserActivity(this, Model.DownloadUrl);
				};
				uiPopUp.Show();
			}
			else if (Model.State == StartupStateType.NoInternet) {
				aivLoadingView.Stop();
				// Retry goes back to Startup, which restarts the loading animation and the startup
				// flow.
				UIQMAlertView uiPopUp = UIQMAlertView.CreateImageAlert(this, "No Internet Connection", Resource.Drawable.NoWiFiIcon, false);
				uiPopUp.CloseButtonText = "Retry";
				uiPopUp.CloseDelay = 2000;
				uiPopUp.Close += delegate {
					ChangeState(StartupStateType.Startup);
				};
				uiPopUp.Show();
			}
			
			base.RenderView();
		}
		
		/// <summary>
		/// Stops the loading animation at cleanup, whatever state the view ended in.
		/// </summary>
		public override void CleanUpView ()
		{
			aivLoadingView.Stop();
		}
		
		#endregion
	}
}
