/*
 * Provides the shared base for the app's MonoCross screens. Each Android activity built on it
 * fetches its singleton services in OnCreate. Create then sets the transition animation,
 * orientation and volume stream before calling the subclass's CreateView, and Render loads or
 * hides the advert before calling RenderView. Subclasses fill in CreateView, RenderView and
 * CleanUpView, and move between screen states through ChangeState, which writes the new state into
 * Model and navigates to the current URL again. The base RenderView must run at the end of each
 * subclass render: it shows any pending alert, marks the view rendered so back navigation can
 * work, and applies a post-load state change. Facebook sign-in runs from FBAuthorize through
 * OnActivityResult to SessionCallback and back to FBResponseInvoker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Media;
using Com.Google.Ads;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using QuizzleMe.MD.Views.AlertView;
using WeldaVik;
using WeldaVik.Services;
using WeldaVik.Util;
using WeldaVik.Util.MD;
using MonoCross;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;
using System.Threading;
using Xamarin.Facebook;
using Xamarin.Facebook.Model;

namespace QuizzleMe.MD.Views
{
    [Activity(Label = "QuizzleMe",
        MainLauncher = true,
        Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public abstract class BaseView<T, V> : QMMXActivityView<T>, WeldaVik.Controllers.IQMView, IBaseView 
        where T : BaseState<V>
    {
        #region Properties
        protected Logger Log;
        protected QuizzleMeClientApi QuizzleMeClientWebApi;
        protected QuizzleMeResourceApi QuizzleMeResourceApi;
        protected ApplicationContext ApplicationContext;
        protected NavigationContext NavigationContext;
        protected UIDispatcher UIDispatcherBase;
        /// <summary>
        /// Stays false unless a subclass sets it, which keeps the hardware back button inert
        /// outside Test runs.
        /// </summary>
        protected bool AllowBackNavigation = false;
        protected DeviceInfo DeviceInfo;

        protected Action FacebookCallback;
        protected UnhandledExceptionEventHandler UnhandledExceptionHandler;
        protected AdView AdView;
        /// <summary>
        /// Set to true only after AdView.LoadAd returns without throwing.
        /// </summary>
        protected bool IsAdvertLoaded;

        protected static Android.Content.Res.Orientation PreviousOrientation;
        #endregion

        #region Actviity Overrides
        protected override void OnCreate(Bundle bundle)
        {
            // Every service is fetched before base.OnCreate runs, so they are already in place for
            // anything the base class starts from there.
            QuizzleMeClientWebApi = QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance();
            QuizzleMeResourceApi = QuizzleMeResourceApi.GetInstance();
            UIDispatcherBase = UIDispatcher.GetInstance();
            DeviceInfo = DeviceInfo.GetInstance();
            ApplicationContext = ApplicationContext.GetInstance();
            NavigationContext = NavigationContext.GetInstance();
            Log = Logger.GetLogger(this.GetType().Name);

            // Each screen adds its handler to the app domain and removes it in OnDestroy, so only
            // the live screens' handlers run on an unhandled exception.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler = new UnhandledExceptionEventHandler(
(s, a) =>
{
    // Logs the exception and navigates, with a null view, to the URL the app navigates to on load.
    Log.Debug(a.ExceptionObject.ToString());
    MXContainer.Navigate((IMXView)null, MXContainer.Instance.App.NavigateOnLoad);
});

            // Registers this activity as the current view in the shared navigation context.
            this.NavigationContext.CurrentView = this;

            base.OnCreate(bundle);
        }

        public override void OnBackPressed()
        {
            // Back only works when the screen opts in or the app runs in Test, and only
            // once the view has rendered, so a half-loaded state cannot be navigated away from.
            if (AllowBackNavigation || App.RunTimeEnviroment == RunTimeEnviromentType.Test)
            {
                if (Model.IsViewRendered)
                {
                    NavigationContext.NavigateBack();
                }
            }
        }
        
        protected override void OnPause()
        {
            // Blocks the calling thread for half a second before the pause is handed to the base
            // class.
            Thread.Sleep(500);
            base.OnPause();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        protected override void OnDestroy()
        {
            // The stored delegate is needed here because a newly written lambda would not match
            // the instance that was added.
            AppDomain.CurrentDomain.UnhandledException -= UnhandledExceptionHandler;
            base.OnDestroy();
        }

        #endregion
        #region MonoCross Overrides
        public override void Create()
        {
            try
            {
                // The transition is chosen before the view is built, from
                // NavigationContext.IsNavigatedBack.
                this.OverrideActivityTransistionAnimation();
                // Big screens are left free to rotate; all others are locked to portrait.
                if (!Resources.GetBoolean(Resource.Boolean.IsBigScreen))
                {
                    this.RequestedOrientation = ScreenOrientation.Portrait;
                }
                // Routes the hardware volume keys to the music stream while this screen is shown.
                this.VolumeControlStream = Stream.Music;
                this.CreateView();                
            }
            catch (Exception e)
            {
                Log.Error(string.Format("Create() Exception: {0}", e.Message));
                // Under Unit_Test the exception is rethrown so the test fails; otherwise it is
                // shown in an error dialog that rethrows it when OK is pressed.
                if (App.RunTimeEnviroment != RunTimeEnviromentType.Unit_Test)
                {
                    this.ShowErrorMessageBox(e, true);
                }
                else
                {
                    throw e;
                }
            }
        }

        public override void Render()
        {
            // AdsEnabled is checked on every render; when ads are off, an AdView found by the
            // subclass is only made invisible, so it keeps its layout space.
            if (Model.AdsEnabled)
            {
                this.LoadAdvert();   
            }
            else if (AdView != null)
            {
                AdView.Visibility = ViewStates.Invisible;
            }
            this.RenderView();
        }

        public virtual void OnCleanUp()
        {
            // After a one-second delay on the UI dispatcher, the back flag is reset, the subclass
            // releases its views and the activity finishes. Resetting IsNavigatedBack keeps the
            // next screen from picking the back-navigation animation.
            UIDispatcherBase.InvokeDelay(TimeSpan.FromMilliseconds(1000), () =>
            {
                NavigationContext.IsNavigatedBack = false;
                this.CleanUpView();
                this.Finish();                
            });
        }
        #endregion

        #region Facebook

        public void FBAuthorize(string[] Permissions, Action Callback, bool NewPermissions)
        {
            // Only the latest callback is kept, so a second call before the session answers
            // replaces the first.
            FacebookCallback = Callback;

            Session.OpenRequest openRequest = new Session.OpenRequest(this);
            openRequest.SetPermissions(Permissions);
            // Uses single sign-on through the Facebook app when it is available, and falls back to
            // a login dialog otherwise.
            openRequest.SetLoginBehavior(SessionLoginBehavior.SsoWithFallback);
            openRequest.SetCallback(new SessionCallback(this));

            Session.ActiveSession.OpenForRead(openRequest);
        }

        public void FBResponseInvoker(bool Success)
        {
            // The stored callback runs only on success and is cleared either way, so it runs at
            // most once per FBAuthorize.
            if (Success && this.FacebookCallback != null)
            {
                this.FacebookCallback.Invoke();
            }
            this.FacebookCallback = null;
        }

        public class SessionCallback : Java.Lang.Object, Session.IStatusCallback
        {
            WeldaVik.Controllers.IQMView Parent;

            public SessionCallback(WeldaVik.Controllers.IQMView parent)
            {
                this.Parent = parent;
            }

            /// <summary>
            /// An error is logged and clears the pending callback; states other than Opened are
            /// ignored.
            /// </summary>
            public void Call(Session session, SessionState sessionState, Java.Lang.Exception e)
            {
                try
                {
                    if (e != null)
                    {
                        global::Android.Util.Log.Debug("Facebook Error", e.Message);
                        ((IBaseView)Parent).FBResponseInvoker(false);
                    }
                    else
                    {
                        if (SessionState.Opened == sessionState)
                        {
                            // The opened session becomes the active one before the callback runs,
                            // so code in the callback reads the new session.
                            Session.ActiveSession = session;

                            ((IBaseView)Parent).FBResponseInvoker(true);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions from the invoker or the callback are logged here and not passed
                    // back into the Facebook SDK's call.
                    global::Android.Util.Log.Debug("Facebook Error", ex.StackTrace);
                }
            }

            private DateTime ConvertJavaDate(Java.Util.Date date)
            {
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(date.Time);
            }
        }

        #endregion

        public virtual void ServerErrorHandler(ResponseStatusType Status)
        {
            UIQMAlertView alert;

            if (Status == ResponseStatusType.NoInternet)
            {
                // NoInternet is split into no internet versus server down by checking
                // connectivity when the alert is built.
                alert = UIQMAlertView.CreateImageAlert(this, this.DeviceInfo.HasInternetConnection() ? "Server not Available" : "No Internet Connection", Resource.Drawable.DeviceWarning, false);
            }
            else if (Status == ResponseStatusType.AuthenticationError)
            {
                alert = UIQMAlertView.CreateTextAlert(this, "Authentication Error", "You have been logged out from the server.", false);
            }
            else
            {
                alert = UIQMAlertView.CreateImageAlert(this, "Server Error has Occurred", Resource.Drawable.DeviceWarning, false);
            }

            // Whatever the error type, closing the alert sends the user to the Startup screen.
            alert.Close += (s, e) =>
            {
                this.Navigate("Startup");
            };

            alert.Show();
        }

        public virtual void CreateView()
        {           
        }

        public virtual void RenderView()
        {
            if (Model.ShowOnLoadAlert != null)
            {

                UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, Model.ShowOnLoadAlert.Header, Model.ShowOnLoadAlert.AlertText, false);
                // The alert is rebuilt with two buttons only when both the OK and Cancel texts are
                // set; with only a Cancel text, the single-button alert is kept and no Cancel
                // handler is attached.
                if (!string.IsNullOrEmpty(Model.ShowOnLoadAlert.OKButtonText) && !string.IsNullOrEmpty(Model.ShowOnLoadAlert.CancelButtonText))
                {
                    alert = UIQMAlertView.CreateTextAlert(this, Model.ShowOnLoadAlert.Header, Model.ShowOnLoadAlert.AlertText, true);
                    alert.CancelButtonText = Model.ShowOnLoadAlert.CancelButtonText;
                    alert.Cancel += Model.ShowOnLoadAlert.OnCancelButton;
                }
                // An empty OK text keeps the alert's default close label.
                alert.CloseButtonText = String.IsNullOrEmpty(Model.ShowOnLoadAlert.OKButtonText) ? alert.CloseButtonText : Model.ShowOnLoadAlert.OKButtonText;
                alert.Close += Model.ShowOnLoadAlert.OnOKButton;

                // Cleared before showing, so the alert appears once even if the view renders
                // again.
                Model.ShowOnLoadAlert = null;
                alert.Show();
            }

            // Marks the view rendered, which OnBackPressed requires before it navigates back.
            Model.IsViewRendered = true;
            if (Model.StateChangeRequired)
            {
                // The flag is cleared before ChangeState so that, if the navigation renders this
                // view again, the post-load change is not repeated.
                Model.StateChangeRequired = false;
                this.ChangeState(Model.PostLoadState);
            }
        }
 
        protected override void OnStart()
        {
            base.OnStart();
            // Analytics tracking starts here and stops in OnStop, following the activity's visible
            // lifetime.
            Com.Google.Analytics.Tracking.Android.EasyTracker.Instance.ActivityStart(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            Com.Google.Analytics.Tracking.Android.EasyTracker.Instance.ActivityStop(this);
        }

        public virtual void CleanUpView()
        {
        }

        protected void ShowShopDialog()
        {
            UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, "Insuffient Coins", "You do not have enough coins. Would you like to visit the shop to buy some more?", true);
            // The Cancel button carries the Yes answer and leads to the Shop; the close button,
            // labelled No, only dismisses the alert.
            alert.CancelButtonText = "Yes";
            alert.Cancel += (s, e) =>
            {
                this.Navigate("Shop");
            };

            alert.CloseButtonText = "No";

            alert.Show();
        }

        protected void Navigate(string Url, Dictionary<string, object> Parameters)
        {
            NavigationContext.Navigate(Url, Parameters);
        }

        protected void Navigate(string Url)
        {
            NavigationContext.Navigate(Url, null);
        }

        public void OverrideActivityTransistionAnimation()
        {
            // Back navigation slides the new screen in from the right; forward navigation, or a
            // missing context, slides it in from the left.
            if (this.NavigationContext != null && NavigationContext.IsNavigatedBack)
            {
                OverridePendingTransition(Resource.Animation.RightSlideIn, Resource.Animation.LeftSlideOut);
            }
            else
            {
                OverridePendingTransition(Resource.Animation.LeftSlideIn, Resource.Animation.LeftSlideOut);
            }
        }

        public void ShowMessageBox(string Title, string Message)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);

            alert.SetMessage(Message);
            alert.SetTitle(Title);

            alert.SetPositiveButton("OK", (IDialogInterfaceOnClickListener)null);

            alert.SetCancelable(true);
            alert.Create().Show();
        }

        public void ShowErrorMessageBox(Exception Exception, bool ThrowOnDismiss)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);

            alert.SetMessage(Exception.Message);
            alert.SetTitle("Error");

            // When ThrowOnDismiss is true, pressing OK rethrows the original exception from the
            // click handler; cancelling the dialog does not.
            alert.SetPositiveButton("OK", delegate
            {
                if (ThrowOnDismiss)
                {
                    throw Exception;
                }
            });

            alert.SetCancelable(true);
            alert.Create().Show();
        }

        protected void ChangeState(V State)
        {
            // The state is set before navigating, so the navigation to the same URL acts on the
            // new state.
            Model.State = State;
            this.Navigate(Model.NavigationContext.GetCurrentUrl());
        }

        protected void LoadAdvert()
        {
            if (AdView != null)
            {
                try
                {
                    AdView.LoadAd(new AdRequest());

                    Log.Info("LoadAdvert(): Finished");
                    IsAdvertLoaded = true;
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("LoadAdvert() Error: {0}", e.Message), e);
                }
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            // Hands every activity result to the active Facebook session, which is how a single
            // sign-on login started in FBAuthorize reports back to SessionCallback.
            Session.ActiveSession.OnActivityResult(this, requestCode, (int)resultCode, data);
        }
    }
}
