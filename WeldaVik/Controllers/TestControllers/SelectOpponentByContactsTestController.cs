/*
 * Fills the contact picker with four sample contacts in different states (already a quiz user,
 * invited, not playing), with update dates from now back to four days ago, then moves to View.
 * Only Create adds contacts; View, Invite and InviteComplete reach empty cases, so an invite
 * changes nothing here.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class SelectOpponentByContactsTestController : QuizzleMeTestController<SelectOpponentByContactsState, SelectOpponentByContactsStateType>, ISelectOpponentByContactsController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);

			if (Model.State == SelectOpponentByContactsStateType.Create)
			{
				// Contacts is appended to rather than replaced, so the list must already exist on
				// the model when Create runs. DateTime.Now is local time and is read separately
				// for each contact.
				Model.Contacts.Add(new QuizUserInfo { 
					QuizUserId = "1", 
					Username = "AlexR", 
					ProfileImageUrl = "https://images.example/u/1001/alex3d.png",
					Email = "alex@mail.example",
					State = QuizUserInfoState.QuizUser,
					UpdateDate = DateTime.Now});

				Model.Contacts.Add(new QuizUserInfo { 
					QuizUserId = "2", 
					Username = "SamT", 
					ProfileImageUrl = "https://images.example/u/1001/SamAvatar.png",
					Email = "sam@mail.example",
					State = QuizUserInfoState.Invited,
					UpdateDate = DateTime.Now.AddDays(-1)});

				Model.Contacts.Add(new QuizUserInfo { 
					QuizUserId = "3", 
					Username = "Jordan", 
					ProfileImageUrl = "https://images.example/u/1001/jordan.jpg",
					Email = "jordan@mail.example",
					State = QuizUserInfoState.NotPlaying,
					UpdateDate = DateTime.Now.AddDays(-4)});

				Model.Contacts.Add(new QuizUserInfo { 
					QuizUserId = "4", 
					Username = "Chris", 
					ProfileImageUrl = "https://images.example/u/1001/chris.jpg",
					Email = "chris@mail.example",
					State = QuizUserInfoState.Invited,
					UpdateDate = DateTime.Now});
				
				ChangeState(SelectOpponentByContactsStateType.View);
			}   
			else
			{
				switch (Model.State)
				{
					case SelectOpponentByContactsStateType.View:
						break;
					case SelectOpponentByContactsStateType.Invite:
					case SelectOpponentByContactsStateType.InviteComplete:
						break;
				}
			}


			return string.Empty;
		}
	}
}
