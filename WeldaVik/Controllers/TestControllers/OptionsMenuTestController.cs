/*
 * Runs the base load for the options menu and changes nothing else: Create and View reach an empty
 * branch, and every state returns an empty string.
 */
using System.Collections.Generic;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class OptionsMenuTestController : QuizzleMeTestController<OptionsMenuState, OptionsMenuStateType>, IOptionsMenuController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			if (Model.State == OptionsMenuStateType.Create || Model.State == OptionsMenuStateType.View)
			{

			}

			return string.Empty;
		}
	}
}
