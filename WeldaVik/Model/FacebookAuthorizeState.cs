/*
 * Carries the requested permission names, a login response callback and a new-permissions flag;
 * the callback starts null and the flag starts false.
 */
using WeldaVik.Util.MD;

namespace WeldaVik.Model
{
	public class FacebookAuthorizeState : BaseState<FacebookAuthorizeStateType>
	{
		public string[] permissions;
		public FacebookManagerMD.FacebookAuthorizeViewLoginRespose LoginResponseCallback = null;
		public bool NewPermissionsRequest = false;
	}
}
