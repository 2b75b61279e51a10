/*
 * Drives the feedback screen: it shows the form in View and, in Submit, sends the subject and
 * content to the server.
 */
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Model;
using WeldaVik.Services;

namespace WeldaVik.Controllers
{
	public class FeedbackController : QuizzleMeController<FeedbackState, FeedbackStateType>, IFeedbackController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);
			
			switch (Model.State)
			{
				case FeedbackStateType.Create:
					// Create moves straight to View; ChangeState defers the change until the view
					// has rendered.
					ChangeState (FeedbackStateType.View);
					break;

				case FeedbackStateType.View:
					break;
				
				case FeedbackStateType.Submit:
					// No callback is passed, so the result is not handled and the state stays
					// Submit.
					QuizzleMeClientWebApi.AddQuizUserFeedback(Model.Subject, Model.Content, null);
					break;

				default:
					break;
			}

			return "";
		}
	}
}
