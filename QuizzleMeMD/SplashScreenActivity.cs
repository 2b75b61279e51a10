using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using MonoCross.Utilities.Serialization;
using MonoCross.Navigation;
using WeldaVik.Model;
using QuizzleMe.MD.Views.QuizQuestionView;
using MonoCross.Utilities;
using QuizzleMe.MD.Views.FeedbackView;
using QuizzleMe.MD.Views.WebContentView;
using QuizzleMe.MD.Views.OptionsMenuView;
using QuizzleMe.MD.Views.ShopView;
using QuizzleMe.MD.Views.SelectOpponentView;
using QuizzleMe.MD.Views.SettingsMenuView;
using QuizzleMe.MD.Views.ProfileView;
using QuizzleMe.MD.Views;
using WeldaVik.Util.MD.Notifications;
using QuizzleMe.MD.Util;
using WeldaVik;

namespace QuizzleMe.MD
{
    [IntentFilter(new[] { Android.Content.Intent.ActionView }, DataScheme = "quizzleme", DataHost = "*", Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable })]
	[Activity (Label = "QuizzleMe", MainLauncher = true, Theme="@android:style/Theme.NoTitleBar.Fullscreen", ScreenOrientation=ScreenOrientation.Portrait, ConfigurationChanges=Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class SplashScreenActivity : Activity
	{	
        private static EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiserHandler;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

            WeldaVik.Analytics.DeepLinkUrl = (this.Intent.Data == null) ? string.Empty : this.Intent.Data.ToString();
			
			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.SplashScreenLayout_Landscape);

            WeldaVik.App.ClientPlatformVersion = "2.0.5";

            try
            {
                var test = new System.Security.Cryptography.AesCryptoServiceProvider();
                test.ToString();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
			
			#if DEBUG
            WeldaVik.App.RunTimeEnviroment = RunTimeEnviromentType.Test;
			#endif
            #if DEMO
            WeldaVik.App.RunTimeEnviroment = RunTimeEnviromentType.UAT;
            #endif
            #if STAGING
            WeldaVik.App.RunTimeEnviroment = RunTimeEnviromentType.UAT;
            #endif
            #if RELEASE
            WeldaVik.App.RunTimeEnviroment = RunTimeEnviromentType.Live;
            #endif

            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= UnhandledExceptionRaiserHandler;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += UnhandledExceptionRaiserHandler = (sender, args) =>
            {
                System.Console.Error.WriteLine(String.Format("QuizzleMe.UnHandledException() Exception: {0} ", args.Exception.Message));
            };

            try
            {
                BootStrapper.Init(this, this);
                QMMXDroidContainer.Initialize(new WeldaVik.App(), this.ApplicationContext);

                if (WeldaVik.App.RunTimeEnviroment == RunTimeEnviromentType.Test)
                {
                    MXContainer.AddView<WeldaVik.Model.TestMenuViewSelectState>(typeof(QuizzleMe.MD.Views.TestMenuViewSelectView.TestMenuViewSelectView), "");
                    MXContainer.Instance.App.NavigateOnLoad = "Test Menu View Select";
                }
                MXContainer.AddView<WeldaVik.Model.StartupState>(typeof(QuizzleMe.MD.Views.StartupView), "");
                MXContainer.AddView<WeldaVik.Model.CreateUserState>(typeof(QuizzleMe.MD.Views.CreateUserView), "");
                MXContainer.AddView<WeldaVik.Model.LoginUserState>(typeof(QuizzleMe.MD.Views.LoginUserView), "");
                MXContainer.AddView<WeldaVik.Model.WelcomeState>(typeof(QuizzleMe.MD.Views.WelcomeView.WelcomeView), "");
                MXContainer.AddView<WeldaVik.Model.MainMenuState>(typeof(QuizzleMe.MD.Views.MainMenuView), "");
                MXContainer.AddView<WeldaVik.Model.MultiplayerCategoryState>(typeof(QuizzleMe.MD.Views.MultiplayerCategoryView), "");
                MXContainer.AddView<WeldaVik.Model.StartQuizState>(typeof(QuizzleMe.MD.Views.QuizQuestionView.StartQuizView), "");
                MXContainer.AddView<WeldaVik.Model.QuizQuestionState>(typeof(QuizzleMe.MD.Views.QuizQuestionView.QuizQuestionView), "");
                MXContainer.AddView<WeldaVik.Model.MultiplayerResultsState>(typeof(QuizzleMe.MD.Views.QuizQuestionView.MultiplayerResultsView), "");
                MXContainer.AddView<WeldaVik.Model.QuizGameResultState>(typeof(QuizzleMe.MD.Views.QuizGameResultsView.QuizGameResultsView), "");
                MXContainer.AddView<WeldaVik.Model.QuizGameCommentsState>(typeof(QuizzleMe.MD.Views.QuizGameCommentView.QuizGameCommentView), "");
                MXContainer.AddView<WeldaVik.Model.FeedbackState>(typeof(QuizzleMe.MD.Views.FeedbackView.FeedbackView), "");
                MXContainer.AddView<WeldaVik.Model.FriendListState>(typeof(QuizzleMe.MD.Views.QuizQuestionView.FriendListView), "");
                MXContainer.AddView<WeldaVik.Model.WebContentState>(typeof(QuizzleMe.MD.Views.WebContentView.WebContentView), "");
                MXContainer.AddView<WeldaVik.Model.OptionsMenuState>(typeof(QuizzleMe.MD.Views.OptionsMenuView.OptionsMenuView), "");
                MXContainer.AddView<WeldaVik.Model.SettingsMenuState>(typeof(QuizzleMe.MD.Views.SettingsMenuView.SettingsMenuView), "");
                MXContainer.AddView<WeldaVik.Model.ProfileState>(typeof(QuizzleMe.MD.Views.ProfileView.ProfileView), "");
                MXContainer.AddView<WeldaVik.Model.ShopState>(typeof(QuizzleMe.MD.Views.ShopView.ShopView), "");
                MXContainer.AddView<WeldaVik.Model.SelectOpponentState>(typeof(QuizzleMe.MD.Views.SelectOpponentView.SelectOpponentView), "");
                MXContainer.AddView<WeldaVik.Model.SelectOpponentByContactsState>(typeof(QuizzleMe.MD.Views.SelectOpponentView.SelectOpponentByContactsView), "");
                MXContainer.AddView<WeldaVik.Model.SelectOpponentByUsernameState>(typeof(QuizzleMe.MD.Views.SelectOpponentView.SelectOpponentByUsernameView), "");
                MXContainer.AddView<WeldaVik.Model.SelectOpponentByFacebookState>(typeof(QuizzleMe.MD.Views.SelectOpponentView.SelectOpponentByFacebookView), "");
                MXContainer.AddView<WeldaVik.Model.FacebookAuthorizeState>(typeof(QuizzleMe.MD.Views.FacebookAuthorizeView.FacebookAuthorizeView), "");
                MXContainer.AddView<WeldaVik.Model.SinglePlayerResultsState>(typeof(QuizzleMe.MD.Views.SinglePlayerResultsView), "");
                MXContainer.AddView<WeldaVik.Model.SinglePlayerCategoryState>(typeof(QuizzleMe.MD.Views.SinglePlayerCategoryView), "");
                MXContainer.AddView<WeldaVik.Model.SinglePlayerSubCategoryState>(typeof(QuizzleMe.MD.Views.SinglePlayerSubCategoryView), "");
                MXContainer.AddView<WeldaVik.Model.LeaderboardState>(typeof(QuizzleMe.MD.Views.LeaderboardView), "");

                MXContainer.Navigate(null, MXContainer.Instance.App.NavigateOnLoad);
                
            }
            catch (Exception ex)
            {
                System.Console.Error.WriteLine(String.Format("QuizzleMe.MainReceiver() Exception: {0} ", ex.Message));
            }
	    }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }
	}
}
