/*
 * Starts the application: it picks the service address for the current run-time environment, sets
 * the logging level by environment, and maps each navigation URL to its controller resolved from
 * the IOC container. RunTimeEnviroment is static. It is read here once at load and also by
 * controllers when they navigate, so it must be set before OnAppLoad runs. In Test the first
 * screen is the test menu; otherwise it is Startup.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Controllers;
using WeldaVik.Controllers.TestControllers;
using WeldaVik.Services;
using WeldaVik.Util;

namespace WeldaVik
{
	public class App : MXApplication
	{
		public static string ClientVersion = "2.0.0";
		public static string ClientPlatformVersion = "";
		/// <summary>
		/// Static so controllers can check it; the default, Dev, selects the Dev URL and Debug
		/// logging.
		/// </summary>
		public static RunTimeEnviromentType RunTimeEnviroment = RunTimeEnviromentType.Dev;
		/// <summary>
		/// Holds one service URL per environment. OnAppLoad indexes it with RunTimeEnviroment, so
		/// each environment used there needs an entry or the lookup throws KeyNotFoundException.
		/// </summary>
		public Dictionary<RunTimeEnviromentType, string> QuizzleMeServiceUrls;

		public App()
		{
			QuizzleMeServiceUrls = new Dictionary<RunTimeEnviromentType, string>();
			QuizzleMeServiceUrls.Add(RunTimeEnviromentType.Dev, "https://api.service.example/ServiceApi.ashx");
			QuizzleMeServiceUrls.Add(RunTimeEnviromentType.UAT, "http://uatapi.service.example/ServiceApi.ashx");
			QuizzleMeServiceUrls.Add(RunTimeEnviromentType.Live, "https://api.service.example/ServiceApi.ashx");
			QuizzleMeServiceUrls.Add(RunTimeEnviromentType.Test, "http://uatapi.service.example/ServiceApi.ashx");
			QuizzleMeServiceUrls.Add(RunTimeEnviromentType.Unit_Test, "http://uatapi.service.example/ServiceApi.ashx");
		}

		/// <summary>
		/// Runs when the application loads, in this order: API registration, logging level,
		/// navigation map, then the first URL.
		/// </summary>
		public override void OnAppLoad()
		{
			// The API is registered before any controller is resolved, so controllers that fetch
			// the instance during construction find it ready.
			// The QUIZZLEME_SERVICE_URL setting points the app at another service, e.g. a local one.
			QuizzleMeBaseApi<QuizzleMeServiceApi>.RegisterApi(System.Environment.GetEnvironmentVariable("QUIZZLEME_SERVICE_URL") ?? QuizzleMeServiceUrls[RunTimeEnviroment]);

			// Live logs at Info; every other environment, such as Dev or Test, logs at Debug.
			if (RunTimeEnviroment == RunTimeEnviromentType.Live)
			{
				Logger.SetLoggerLevel(LoggerLevel.Info);
			}
			else
			{
				Logger.SetLoggerLevel(LoggerLevel.Debug);
			}

			// The test menu is registered only in Test, where Navigate also sends every navigation
			// to another screen back to it.
			if (RunTimeEnviroment == RunTimeEnviromentType.Test)
				NavigationMap.Add("Test Menu View Select", IOC.Container.Resolve<ITestMenuViewSelectController>());
			// These keys are the URLs that controllers pass to Navigate; for example,
			// CreateUserController navigates to "Main Menu" on success, so a key spelled
			// differently in either place would not match.
			NavigationMap.Add("Startup", IOC.Container.Resolve<IStartupController>());
			NavigationMap.Add("Welcome", IOC.Container.Resolve<IWelcomeController>());
			NavigationMap.Add("Create User", IOC.Container.Resolve<ICreateUserController>());
			NavigationMap.Add("Login User", IOC.Container.Resolve<ILoginUserController>());
			NavigationMap.Add("Main Menu", IOC.Container.Resolve<IMainMenuController>());
			NavigationMap.Add("SinglePlayerCategoryUrl", IOC.Container.Resolve<ISinglePlayerCategoryController>());
			NavigationMap.Add("SinglePlayerSubCategoryUrl", IOC.Container.Resolve<ISinglePlayerSubCategoryController>());
			NavigationMap.Add("MultiplayerCategoryUrl", IOC.Container.Resolve<IMultiplayerCategoryController>());
			NavigationMap.Add("Start Quiz", IOC.Container.Resolve<IStartQuizController>());
			NavigationMap.Add("Quiz Question", IOC.Container.Resolve<IQuizQuestionController>());
			NavigationMap.Add("MultiplayerResults", IOC.Container.Resolve<IMultiplayerResultsController>());
			NavigationMap.Add("SinglePlayerResults", IOC.Container.Resolve<ISinglePlayerResultsController>());
			NavigationMap.Add("QuizGame Results", IOC.Container.Resolve<IQuizGameResultController>());
			NavigationMap.Add("QuizGame Comments", IOC.Container.Resolve<IQuizGameCommentsController>());
			NavigationMap.Add("Feedback", IOC.Container.Resolve<IFeedbackController>());
			NavigationMap.Add("Web Content", IOC.Container.Resolve<IWebContentController>());
			NavigationMap.Add("LeaderboardUrl", IOC.Container.Resolve<ILeaderboardController>());
			NavigationMap.Add("Options Menu", IOC.Container.Resolve<IOptionsMenuController>());
			NavigationMap.Add("Settings Menu", IOC.Container.Resolve<ISettingsMenuController>());
			NavigationMap.Add("Profile", IOC.Container.Resolve<IProfileController>());
			NavigationMap.Add("Shop", IOC.Container.Resolve<IShopController>());
			NavigationMap.Add("Select Opponent", IOC.Container.Resolve<ISelectOpponentController>());
			NavigationMap.Add("Select Opponent By Username", IOC.Container.Resolve<ISelectOpponentByUsernameController>());
			NavigationMap.Add("Select Opponent By Facebook", IOC.Container.Resolve<ISelectOpponentByFacebookController>());
			NavigationMap.Add("Select Opponent By Contacts", IOC.Container.Resolve<ISelectOpponentByContactsController>());
			NavigationMap.Add("Facebook Authorize View", IOC.Container.Resolve<IFacebookAuthorizeController>());

			// Must come after the map registration, since it names one of the keys added above.
			NavigateOnLoad = RunTimeEnviroment == RunTimeEnviromentType.Test ? "Test Menu View Select" : "Startup";
		}
	}
}
