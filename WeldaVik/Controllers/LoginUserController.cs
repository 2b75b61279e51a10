/*
 * Runs the login screen as a state machine. Create moves straight to View, which waits for input,
 * and Login checks the entered username and password before calling the login web service. On
 * success the credentials are saved to a file, the application's quiz user is set and the app
 * navigates to the main menu. Authentication and general errors set a message and move to
 * IncorrectDetails, and any other status goes to the view's server error handler.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using MonoCross.Navigation;
using Android.OS;

using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Services;

using Android.Widget;

namespace WeldaVik.Controllers
{
	public class LoginUserController : QuizzleMeController<LoginUserState, LoginUserStateType>, ILoginUserController, IMXController
	{
		public override string Load (Dictionary<string, object> parameters) 
		{
			base.Load (Parameters);
				
			if (Model.State == LoginUserStateType.Create)
			{
				ChangeState (LoginUserStateType.View);
			} 
			else if (Model.State == LoginUserStateType.View)
			{
			}
			else if (Model.State == LoginUserStateType.Login)
			{
				// ErrorText is cleared first so that an old message never carries over into a new
				// attempt.
				Model.ErrorText = string.Empty;
				if(Model.Username.Length == 0 || Model.Password.Length == 0)
				{
					Model.ErrorText = "Please enter a username and password";
				}
				else if(Model.Username.Length > 15)
				{
					Model.ErrorText = "Username can be no more than 15 characters";
				}
				else 
				{
					QuizzleMeClientWebApi.Login(Model.Username, Model.Password, response => 
					{
						if(response.Status == ResponseStatusType.OK)
						{
							var us = new UserState {Username = Model.Username, Password = Model.Password};
							FileStore.SaveObject<UserState>(us, QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);
							Model.ApplicationContext.QuizUser = response.GetResult<QuizzleMeData.QuizUser>();
							Navigate("Main Menu");
						}
						else if(response.Status == ResponseStatusType.AuthenticationError || response.Status == ResponseStatusType.Error)
						{
							Model.ErrorText = "Invalid username or password";
							ChangeState (LoginUserStateType.IncorrectDetails);
						}
						else
						{
							Model.NavigationContext.CurrentView.ServerErrorHandler(response.Status);
						}
					});
				}
			} 
			
			return "";
		}
	}
}
