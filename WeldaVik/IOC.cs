/*
 * Maps each screen-controller interface to the class the app resolves for it, choosing production
 * or test classes by App.RunTimeEnviroment. Init writes every pair into one static container, and
 * any code that resolves a controller through that container afterwards gets a class picked here.
 * In both branches the same 26 interfaces are registered, so code that resolves by interface works
 * unchanged in tests. The test branch also registers ITestMenuViewSelectController, which has no
 * production mapping. Init must run before the first resolve, or resolving an interface finds no
 * mapping from here.
 */
using TinyIoC;
using WeldaVik.Controllers;
using WeldaVik.Util;

namespace WeldaVik
{
	/// <summary>
	/// Registers screen controllers in the TinyIoC container. It must run before any controller is
	/// resolved.
	/// </summary>
	public class IOC
	{
		/// <summary>
		/// Starts as TinyIoCContainer.Current, the process-wide container, so any code resolving
		/// from Current sees these registrations. It is a public, non-readonly static field: if it
		/// is reassigned before Init, Init registers into that other container instead.
		/// </summary>
		public static TinyIoCContainer Container = TinyIoCContainer.Current;

		#region [ Methods ]

		/// <summary>
		/// Registers the production or the test controllers depending on the runtime environment.
		/// Each interface gets exactly one implementation either way.
		/// </summary>
		public static void Init()
		{
			// The else-if below tests the exact opposite condition, so exactly one branch runs.
			// Every environment value other than Test, whatever it is, takes this production
			// branch.
			if (App.RunTimeEnviroment != RunTimeEnviromentType.Test)
			{
				// AsMultiInstance makes the container build a new controller on every resolve, so
				// no controller state is shared between screens.
				Container.Register<IStartupController, StartupController>().AsMultiInstance();
				// WelcomeController is the welcome screen controller defined earlier in this
				// document. Because of AsMultiInstance, each resolve gets a new instance, so its
				// Model and selected option are never carried over from an earlier resolve.
				Container.Register<IWelcomeController, WelcomeController>().AsMultiInstance();
				Container.Register<ICreateUserController, CreateUserController>().AsMultiInstance();
				Container.Register<ILoginUserController, LoginUserController>().AsMultiInstance();
				Container.Register<IMainMenuController, MainMenuController>().AsMultiInstance();
				Container.Register<ISinglePlayerCategoryController, SinglePlayerCategoryController>().AsMultiInstance();
				Container.Register<ISinglePlayerSubCategoryController, SinglePlayerSubCategoryController>().AsMultiInstance();
				Container.Register<IMultiplayerCategoryController, MultiplayerCategoryController>().AsMultiInstance();
				Container.Register<IStartQuizController, StartQuizController>().AsMultiInstance();
				Container.Register<IQuizQuestionController, QuizQuestionController>().AsMultiInstance();
				Container.Register<ISinglePlayerResultsController, SinglePlayerResultsController>().AsMultiInstance();
				Container.Register<IMultiplayerResultsController, MultiplayerResultsController>().AsMultiInstance();
				Container.Register<IQuizGameResultController, QuizGameResultController>().AsMultiInstance();
				Container.Register<IQuizGameCommentsController, QuizGameCommentsController>().AsMultiInstance();
				Container.Register<IFeedbackController, FeedbackController>().AsMultiInstance();
				Container.Register<IWebContentController, WebContentController>().AsMultiInstance();
				Container.Register<ILeaderboardController, LeaderboardController>().AsMultiInstance();
				Container.Register<IOptionsMenuController, OptionsMenuController>().AsMultiInstance();
				Container.Register<ISettingsMenuController, SettingsMenuController>().AsMultiInstance();
				Container.Register<IProfileController, ProfileController>().AsMultiInstance();
				Container.Register<IShopController, ShopController>().AsMultiInstance();
				Container.Register<ISelectOpponentController, SelectOpponentController>().AsMultiInstance();
				Container.Register<ISelectOpponentByUsernameController, SelectOpponentByUsernameController>().AsMultiInstance();
				Container.Register<ISelectOpponentByContactsController, SelectOpponentByContactsController>().AsMultiInstance();
				Container.Register<ISelectOpponentByFacebookController, SelectOpponentByFacebookController>().AsMultiInstance();
				Container.Register<IFacebookAuthorizeController, FacebookAuthorizeController>().AsMultiInstance();
			}
			else if (App.RunTimeEnviroment == RunTimeEnviromentType.Test)
			{
				// The test environment adds a menu controller for picking views and swaps in test
				// variants for each interface. The Facebook authorize controller is the same class
				// in both branches.
				Container.Register<Controllers.TestControllers.ITestMenuViewSelectController, Controllers.TestControllers.TestMenuViewSelectController>().AsMultiInstance();
				// Each registration here uses the same interface as its production counterpart
				// above. Only the class changes, so navigation code that resolves by interface
				// needs no test-specific paths.
				Container.Register<IStartupController, Controllers.TestControllers.StartupTestController>().AsMultiInstance();
				// In tests, IWelcomeController resolves to WelcomeTestController, so the
				// anonymous-account and Facebook flows in WelcomeController do not run under the
				// test environment.
				Container.Register<IWelcomeController, Controllers.TestControllers.WelcomeTestController>().AsMultiInstance();
				Container.Register<ICreateUserController, Controllers.TestControllers.CreateUserTestController>().AsMultiInstance();
				Container.Register<ILoginUserController, Controllers.TestControllers.LoginUserTestController>().AsMultiInstance();
				Container.Register<IMainMenuController, Controllers.TestControllers.MainMenuTestController>().AsMultiInstance();
				Container.Register<ISinglePlayerCategoryController, Controllers.TestControllers.SinglePlayerCategoryTestController>().AsMultiInstance();
				Container.Register<ISinglePlayerSubCategoryController, Controllers.TestControllers.SinglePlayerSubCategoryTestController>().AsMultiInstance();
				Container.Register<IMultiplayerCategoryController, Controllers.TestControllers.MultiplayerCategoryTestController>().AsMultiInstance();
				Container.Register<IStartQuizController, Controllers.TestControllers.StartQuizTestController>().AsMultiInstance();
				Container.Register<IQuizQuestionController, Controllers.TestControllers.QuizQuestionTestController>().AsMultiInstance();
				Container.Register<ISinglePlayerResultsController, Controllers.TestControllers.SinglePlayerResultsTestController>().AsMultiInstance();
				Container.Register<IMultiplayerResultsController, Controllers.TestControllers.MultiplayerResultsTestController>().AsMultiInstance();
				Container.Register<IQuizGameResultController, Controllers.TestControllers.QuizGameResultTestController>().AsMultiInstance();
				Container.Register<IQuizGameCommentsController, Controllers.TestControllers.QuizGameCommentsTestController>().AsMultiInstance();
				Container.Register<IFeedbackController, Controllers.TestControllers.FeedbackTestController>().AsMultiInstance();
				Container.Register<IWebContentController, Controllers.TestControllers.WebContentTestController>().AsMultiInstance();
				// Unlike its neighbours, this test class is named through the Controllers
				// namespace rather than Controllers.TestControllers. Moving the class between
				// namespaces means changing this name.
				Container.Register<ILeaderboardController, Controllers.LeaderboardTestController>().AsMultiInstance();
				Container.Register<IOptionsMenuController, Controllers.TestControllers.OptionsMenuTestController>().AsMultiInstance();
				Container.Register<ISettingsMenuController, Controllers.TestControllers.SettingsMenuTestController>().AsMultiInstance();
				Container.Register<IProfileController, Controllers.TestControllers.ProfileTestController>().AsMultiInstance();
				Container.Register<IShopController, Controllers.TestControllers.ShopTestController>().AsMultiInstance();
				Container.Register<ISelectOpponentController, Controllers.TestControllers.SelectOpponentTestController>().AsMultiInstance();
				Container.Register<ISelectOpponentByUsernameController, Controllers.TestControllers.SelectOpponentByUsernameTestController>().AsMultiInstance();
				Container.Register<ISelectOpponentByContactsController, Controllers.TestControllers.SelectOpponentByContactsTestController>().AsMultiInstance();
				// SelectOpponentByFacebookTestController is written unqualified and is found
				// through the using directive for WeldaVik.Controllers. It is not looked up in the
				// TestControllers namespace used by most lines in this branch.
				Container.Register<ISelectOpponentByFacebookController, SelectOpponentByFacebookTestController>().AsMultiInstance();
				// Registering this class in the test branch as well keeps
				// IFacebookAuthorizeController resolvable in tests. Removing this line would leave
				// that interface without a mapping when the environment is Test.
				Container.Register<IFacebookAuthorizeController, FacebookAuthorizeController>().AsMultiInstance();
			}
		}

		#endregion
	}
}
