/*
 * Backs the Facebook authorization screen. On its first load it copies the requested permissions
 * and the login-response callback from the navigation parameters into the model, and it is kept
 * out of navigation history.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util.MD;

namespace WeldaVik.Controllers
{
	public class FacebookAuthorizeController : QuizzleMeController<FacebookAuthorizeState, FacebookAuthorizeStateType>, IFacebookAuthorizeController 
	{
		public FacebookAuthorizeController()
		{
			IgnoreNavigationHistory = true;
		}

		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);
			
			switch (Model.State)
			{
				case FacebookAuthorizeStateType.Create:
					if (parameters != null)
					{
						// A missing key gives an empty array or null, and a value of the wrong
						// type also becomes null through as.
						Model.permissions = parameters.ContainsKey("permissions") ? parameters["permissions"] as string[] : new string[0];
						Model.LoginResponseCallback = parameters.ContainsKey("loginResponse") ? parameters["loginResponse"] as FacebookManagerMD.FacebookAuthorizeViewLoginRespose : null;
					}
					break;

				
				default:
					break;
			}

			return "";
		}
	}
}
