/*
 * Declares one empty interface per screen, each only extending IMXController, so a controller
 * class names its screen by the interface it implements and must still supply every IMXController
 * member itself. The interfaces add no members, so code holding one can use only what
 * IMXController offers. One more interface sits in the TestControllers namespace, apart from the
 * screen interfaces.
 */
using MonoCross.Navigation;

namespace WeldaVik.Controllers
{
	/// <summary>
	/// One interface per screen, so the container can register the production or the test
	/// controller for it.
	/// </summary>
	public interface IStartupController : IMXController { }
	public interface IWelcomeController : IMXController { }
	public interface ICreateUserController : IMXController { }
	public interface ILoginUserController : IMXController { }
	public interface IMainMenuController : IMXController { }
	public interface ISinglePlayerCategoryController : IMXController { }
	public interface ISinglePlayerSubCategoryController : IMXController { }
	public interface IMultiplayerCategoryController : IMXController { }
	public interface IStartQuizController : IMXController { }
	public interface IQuizQuestionController : IMXController { }
	public interface ISinglePlayerResultsController : IMXController { }
	public interface IMultiplayerResultsController : IMXController { }
	public interface IQuizGameResultController : IMXController { }
	public interface IQuizGameCommentsController : IMXController { }
	public interface IFeedbackController : IMXController { }
	public interface IWebContentController : IMXController { }
	public interface ILeaderboardController : IMXController { }
	public interface IOptionsMenuController : IMXController { }
	public interface ISettingsMenuController : IMXController { }
	public interface IProfileController : IMXController { }
	public interface IShopController : IMXController { }
	public interface ISelectOpponentController : IMXController { }
	public interface ISelectOpponentByUsernameController : IMXController { }
	public interface ISelectOpponentByContactsController : IMXController { }
	public interface ISelectOpponentByFacebookController : IMXController { }
	public interface IFacebookAuthorizeController : IMXController { }
}

namespace WeldaVik.Controllers.TestControllers
{
	/// <summary>
	/// It lives apart from the screen interfaces above, so code must import
	/// WeldaVik.Controllers.TestControllers to name it.
	/// </summary>
	public interface ITestMenuViewSelectController : IMXController { }
}
