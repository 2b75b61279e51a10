/*
 * On Create, fills the profile model with a fixed birth year, gender, display name and image URL,
 * and copies them into a new QuizUser on the shared application context.
 */
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class ProfileTestController : QuizzleMeTestController<ProfileState, ProfileStateType>, IProfileController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			// Only Create sets values; View and DataChanged leave the model unchanged.
			if (Model.State == ProfileStateType.Create)
			{
				Model.Year = 1987;
				Model.Gender = UserGender.Male;
				Model.DisplayName = "Sam T";
				Model.ProfileImageUrl = "https://images.example/u/1001/SamAvatar.png";
				// The new user's profile is built from the model fields just set, so the model and
				// the shared user hold the same values.
				Model.ApplicationContext.QuizUser = new QuizUser { Profile = new QuizUserProfile { BirthYear = Model.Year, Gender = Model.Gender, DisplayName = Model.DisplayName, ProfileImageUrl = Model.ProfileImageUrl } };
			}
			else
			{
				switch (Model.State)
				{
					case ProfileStateType.View:
						break;
					case ProfileStateType.DataChanged:
						break;
				}
			}

			return string.Empty;
		}
	}
}
