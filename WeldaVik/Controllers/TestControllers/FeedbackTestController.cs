/*
 * Sends the feedback screen straight from Create to View, using the test base's default config;
 * any other state does nothing.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Services;
using QuizzleMeData;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class FeedbackTestController : QuizzleMeTestController<FeedbackState, FeedbackStateType>, IFeedbackController, IMXController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);
			
			if(Model.State == FeedbackStateType.Create)
			{
				ChangeState(FeedbackStateType.View);
			}
			
			return "";
		}
	}
}
