/*
 * Extends BaseState, keyed by CreateUserStateType, with a username and an email string.
 */
using MonoCross.Navigation;

namespace WeldaVik.Model
{
	public class CreateUserState : BaseState<CreateUserStateType>
	{
		#region [ Fields ]

		/// <summary>
		/// The username
		/// </summary>

		public string Username;
		public string Email;

		#endregion
	}
}
