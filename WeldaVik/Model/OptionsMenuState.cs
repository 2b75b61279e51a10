/*
 * Adds the selected OptionsMenuOptions value to the fields BaseState shares.
 */
using MonoCross.Navigation;

namespace WeldaVik.Model
{
	public class OptionsMenuState : BaseState<OptionsMenuStateType>
	{
		#region [ Fields ]

		public OptionsMenuOptions SelectedOption;

		#endregion
	}
}
