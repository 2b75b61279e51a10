using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using Xamarin.Facebook;

using WeldaVik;
using WeldaVik.Util;
using WeldaVik.Util.MD;
using WeldaVik.Util.MD.Billing;

using QuizzleMe.MD.Util;

namespace QuizzleMe.MD
{
	/// <summary>
	/// Wires every platform service into its static registry once per process; the rest of the app
	/// reads them back through the registries.
	/// </summary>
	public class BootStrapper
	{
		/// <summary>
		/// Set only after every registration and the sound loading finish, so a throw partway
		/// through lets a later Init run the whole sequence again.
		/// </summary>
		private static bool IsInitialized = false;
		
		private static string key = "GOOGLE_PLAY_LICENSE_KEY_PLACEHOLDER";
		
		/// <summary>
		/// Inits the specified context.
		/// </summary>
		/// <param name='Context'>
		/// Context.
		/// </param>
		public static void Init(Android.Content.Context Context, Android.App.Activity Activity)
		{
			// Skip if already initialized.
			if(IsInitialized)
				return;
			
			// Initialize our Inversion of Control
			IOC.Init();
	        
	        #region Register Loggers...
	        
	        // Live gets the base Logger type and every other environment gets LoggerMD.
	        if(App.RunTimeEnviroment == RunTimeEnviromentType.Live)
			{			
				Logger.RegisterLogger(typeof(Logger));
			}
			else
			{
				Logger.RegisterLogger(typeof(LoggerMD));				
			}
			
			#endregion
			
			// Register our UI dispatcher
			UIDispatcher.RegisterUIDispatcher(
		             new WeldaVik.Util.MD.UIDispatcherMD(Activity));
			
			// Register our app context			
			ApplicationContext.RegisterApplicationContext(
				new ApplicationContext());
			
			// Register our Analytics		
			if (App.RunTimeEnviroment == RunTimeEnviromentType.Live)
			{				
				// Live sends to the live analytics config and every other environment to the
				// demo config, so test runs stay out of the live data.
				WeldaVik.Analytics.RegisterInstance(
				 	new GoogleAnalyticsMD(
				 		QuizzleMeMobileConstants.AnalyticsConfigLive, Activity));				
			}
			else
			{
				WeldaVik.Analytics.RegisterInstance(
				 	new GoogleAnalyticsMD(
				 		QuizzleMeMobileConstants.AnalyticsConfigDemo, Activity));
			}

			// Register our Navigation Context
			NavigationContext.RegisterNavigationContext(new NavigationContext());
			
			// Register our ShopManager
			System.Console.WriteLine("Load ShopManager");
			// Only Live builds a ShopManagerMD with the license key; other environments
			// register ShopManagerTest.
			if (App.RunTimeEnviroment == RunTimeEnviromentType.Live)
			{
				ShopManager.RegisterShopManager(
					new ShopManagerMD(Context, key) as ShopManager);
			}
			else
			{
				// The "as ShopManager" cast gives null if the type is not a ShopManager, so the
				// registry would hold null.
				ShopManager.RegisterShopManager(
					new ShopManagerTest() as ShopManager);
			}
			
			// Register our file store
			FileStore.RegisterFileStore(
				new FileStoreFileBased(
					Context.GetDir("QuizzleMe",
					               FileCreationMode.Private).AbsolutePath));

			// Register our Device Info
			DeviceInfo.RegisterDeviceInfo(new DeviceInfoMD());

			// Register our Contact Manager
			if (App.RunTimeEnviroment == RunTimeEnviromentType.Test)
			{
				// Only Test gets the test contact manager; every other environment reads real
				// contacts through the Context.
				ContactManager.RegisterContactManager(new ContactManagerTest());
			}
			else
			{
				ContactManager.RegisterContactManager(new ContactManagerMD(Context));
			}

			#region Register our Facebook Manager
			
			// Register our facebook app id
			if (App.RunTimeEnviroment == RunTimeEnviromentType.Dev
				|| App.RunTimeEnviroment == RunTimeEnviromentType.Test)
			{				
                // Initialize the Session manager for this device

                Session.ActiveSession = new Session.Builder(Context).SetApplicationId("FACEBOOK_APP_ID_DEBUG")                    
							.Build();
				
				// The session's application id and the manager's id must be the same string, so
				// change both together.
				FacebookManager.RegisterFacebookManager(
					new FacebookManagerMD(Activity, "FACEBOOK_APP_ID_DEBUG"));
			}
			else if(App.RunTimeEnviroment == RunTimeEnviromentType.UAT)
			{

			  	// UAT gets its own app id, separate from Dev/Test and Live.
			  	Session.ActiveSession = new Session.Builder(Context).SetApplicationId("FACEBOOK_APP_ID_DEMO")
							.Build();
				
				FacebookManager.RegisterFacebookManager(
					new FacebookManagerMD(Activity, "FACEBOOK_APP_ID_DEMO"));				
			}
			else
			{
				// Any environment other than Dev, Test or UAT falls through to
				// FACEBOOK_APP_ID_RELEASE.
				Session.ActiveSession = new Session.Builder(Context)
                    .SetApplicationId("FACEBOOK_APP_ID_RELEASE")
                    .Build();
				
				FacebookManager.RegisterFacebookManager(
					new FacebookManagerMD(Activity, "FACEBOOK_APP_ID_RELEASE"));
			}
			
			#endregion
			
			// Sounds load last, so every registration is already done when they load.
			LoadSounds(Context);
			
			IsInitialized = true;
		}
		
		/// <summary>
		/// Each Sounds value is mapped to one raw resource, and the results screen swoosh uses a
		/// different file from the question swoosh.
		/// </summary>
		protected static void LoadSounds(Context Context)
		{
			SoundHelper.Load(Context, Sounds.ButtonClick, Resource.Raw.SOUND_ButtonClick);
			SoundHelper.Load(Context, Sounds.QuestionCorrect, Resource.Raw.SOUND_Correct);
			SoundHelper.Load(Context, Sounds.QuestionIncorrect, Resource.Raw.SOUND_Incorrect);
			SoundHelper.Load(Context, Sounds.QuestionSwoosh, Resource.Raw.SOUND_Swoosh);
			SoundHelper.Load(Context, Sounds.QuestionTyping, Resource.Raw.SOUND_Typing);
			SoundHelper.Load(Context, Sounds.QuestionTimerTick, Resource.Raw.SOUND_TimerTick);
			SoundHelper.Load(Context, Sounds.QuestionTimeout, Resource.Raw.SOUND_TimesUp);
			SoundHelper.Load(Context, Sounds.ResultsSwoosh, Resource.Raw.SOUND_Swoosh_Results);
			SoundHelper.Load(Context, Sounds.ResultsWin, Resource.Raw.SOUND_Win);
			SoundHelper.Load(Context, Sounds.Coin, Resource.Raw.SOUND_Coin);
			SoundHelper.Load(Context, Sounds.ResultsLose, Resource.Raw.SOUND_Lose);
			SoundHelper.Load(Context, Sounds.QuestionCountdown, Resource.Raw.SOUND_Timer);
		}
				

	}
}
