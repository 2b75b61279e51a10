/*
 * Checks the typed login fields without calling any service: Create moves to View, and Login sets
 * Model.ErrorText on the first failing check.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Services;
using QuizzleMeData;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class LoginUserTestController : QuizzleMeTestController<LoginUserState, LoginUserStateType>, ILoginUserController, IMXController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(base.Parameters);

			if (Model.State == LoginUserStateType.Create)
			{
				ChangeState(LoginUserStateType.View);
			}
			else if (Model.State == LoginUserStateType.Login)
			{								
				// Empty fields are checked first, so an empty username never reaches the length
				// check.
				if (Model.Username.Length == 0 || Model.Password.Length == 0)
				{
					Model.ErrorText = "Please enter a username and password";
				}
				else if (Model.Username.Length > 15)
				{
					// A 15-character username passes; 16 or more sets this error. Valid input sets
					// no error and no new state.
					Model.ErrorText = "Username can be no more than 14 characters";
				}
			}

			return "";
		}
	}
}
