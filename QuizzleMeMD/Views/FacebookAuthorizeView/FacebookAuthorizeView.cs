/*
 * Signs the user in to Facebook from an Android activity. CreateView sets the layout and, one
 * second later, opens the active session with a SessionCallback tied to this view.
 * OnActivityResult passes the login activity's result on to the active session so the SDK can
 * finish the flow. The callback handles the outcome: if there is an error it closes the activity
 * and navigates back. If the session opens, it requests read permissions, hands the token and its
 * UTC expiry to the model, stores the session as active and then closes, returning to "Profile"
 * when that screen is current or previous.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MonoCross.Navigation;

using Xamarin.Facebook;
using Java.Util;
using Xamarin.Facebook.Internal;
using Java.Interop;

using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMe.MD;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views.FacebookAuthorizeView
{
    [Activity]
    class FacebookAuthorizeView : BaseView<FacebookAuthorizeState, FacebookAuthorizeStateType>
    {
        /// <summary>
        /// Extends Java.Lang.Object so the Java SDK can hold it as a status callback; it keeps the
        /// parent view to reach that view's Model, Log and Finish.
        /// </summary>
        public class SessionCallback : Java.Lang.Object, Session.IStatusCallback
        {
            private FacebookAuthorizeView Parent = null;
            
            public SessionCallback ( FacebookAuthorizeView parent )
            {
                Parent = parent;
            }

            /// <summary>
            /// The SDK calls this on each session state change; a state other than Opened with no
            /// exception is only logged.
            /// </summary>
            public void Call (Session session, SessionState sessionState, Java.Lang.Exception e)
            {
                try {
                    Android.Util.Log.Debug ("Facebook Error", sessionState.ToString ());
                    if (e != null) {
                        Android.Util.Log.Debug ("Facebook Error", e.Message);
                        UIDispatcher.GetInstance ().InvokeDelay (TimeSpan.FromSeconds (1),
                                                                 delegate {
                                                                     Parent.Finish ();
                                                                     NavigationContext.GetInstance ().NavigateBack ();
                                                                 });
                    } else if (sessionState == SessionState.Opened) {
                        // Permissions come from the model, and the token and expiry are passed to
                        // Model.LoginResponseCallback before the session becomes the active one.
                        session.RequestNewReadPermissions (new Session.NewPermissionsRequest (Parent, this.Parent.Model.permissions));
                        this.Parent.Model.LoginResponseCallback ( session.AccessToken, ConvertJavaDate ( session.ExpirationDate ) );
                        Parent.Log.Debug (session.ToString ());
                        // Stored as the active session so that OnActivityResult forwards results
                        // to it.
                        Session.ActiveSession = session;
                        UIDispatcher.GetInstance ().InvokeDelay (TimeSpan.FromSeconds (1),
                                                                 delegate {
                                                                     Parent.Finish ();
                                                                     // The URLs are checked after Finish; if neither the
                                                                     // current nor the previous one is "Profile", closing
                                                                     // is the only step taken.
                                                                     if ( NavigationContext.GetInstance().GetCurrentUrl() == "Profile" || NavigationContext.GetInstance().GetPreviousUrl() == "Profile" )
                                                                     {
                                                                        NavigationContext.GetInstance().Navigate("Profile");
                                                                     }
                                                                 });
                    }
                } catch (Exception ex) {
                    // Exceptions raised in the callback are logged and not thrown again, so the
                    // activity then stays open.
                    Parent.Log.Debug (ex.StackTrace);
                }
            }

            /// <summary>
            /// Java Date.Time counts milliseconds since 1970-01-01 UTC, so 3600000 gives 01:00 UTC
            /// on that day.
            /// </summary>
            private DateTime ConvertJavaDate ( Java.Util.Date date )
            {
                return (new DateTime ( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc ) ).AddMilliseconds ( date.Time );
            }
        }
        
        public FacebookAuthorizeView ()
        {
        }
        
        public override void CreateView ()
        {
            try {
                Log.Debug ("CreateView() Called");
                SetContentView (Resource.Layout.FacebookAuthorizeView);

                // The open is delayed by one second through the view's dispatcher; true lets the
                // SDK show its login UI.
                this.UIDispatcherBase.InvokeDelay(TimeSpan.FromSeconds(1.0), () => Session.OpenActiveSession (this, true, new SessionCallback (this) ));
              
            } catch (Exception ex)
            {
                Log.Debug(ex.Message + " " + ex.StackTrace);
            }
        }
        
        public override void RenderView () 
        {
            Log.Debug("RenderView() Called " + this.Model.State.ToString());
        }
        
        protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
        {
            // Relies on Session.ActiveSession having been set by the open started in CreateView.
            Session.ActiveSession.OnActivityResult (this, requestCode, (int)resultCode, data);
        }
        
        public override void CleanUpView ()
        {
        }
    }
}
