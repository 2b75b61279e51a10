/*
 * Adds error text, username and password strings to BaseState, keyed by LoginUserStateType.
 */
using MonoCross.Navigation;

namespace WeldaVik.Model
{
	public class LoginUserState : BaseState<LoginUserStateType>
	{
		#region [ Fields ]

		public string ErrorText;

		public string Username;

		public string Password;

		#endregion
	}
}
