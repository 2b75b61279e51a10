/*
 * Lets the user pick phone contacts to invite or to challenge, driven by the model's state. Create
 * loads contacts through ContactManager, asks the server about those not marked NotPlaying, orders
 * the list as players, invited, not playing and the rest, saves the contacts and moves to View.
 * Invite sends the selected contacts, marks them Invited on OK and moves to InviteComplete in
 * every case, which navigates back. CreateGame asks the server for a game against the chosen user,
 * stores it as the current game and navigates to MultiplayerCategoryUrl.
 */
using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Util;
using QuizzleMeData;
using WeldaVik.Services;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
	public class SelectOpponentByContactsController : QuizzleMeController<SelectOpponentByContactsState,
                                                      SelectOpponentByContactsStateType>, ISelectOpponentByContactsController
    {
        protected ContactManager ContactManager;
		
		public SelectOpponentByContactsController ()
		{
            ContactManager = ContactManager.GetInstance();
		}
		
		public override string Load (Dictionary<string, object> parameters)
		{
			base.Load (parameters);
			if (Model.State == SelectOpponentByContactsStateType.Create)
			{
                // Load phone address book and merge it with local contact file
                if (ContactManager.LoadContacts().Values.Count == 0)
                {
                    // exit since we have no contacts
                    Model.Contacts = new List<QuizUserInfo>();
                    // With no contacts the list is set empty and the state goes straight to View,
                    // with no server call.
                    ChangeState(SelectOpponentByContactsStateType.View);
                    return "";
                }

                // Update contact quiz info using server data (don't display contacts that aren't current/playing)
                // we only get updated state info on contacts who are also playing QuizzleMe
                List<QuizUserInfo> CurrentContacts = new List<QuizUserInfo>();
                List<QuizUserInfo> NotPlayingContacts = new List<QuizUserInfo>();
                // LoadContacts is called again here; contacts stored as NotPlaying skip the server
                // and are listed as they are.
                foreach (QuizUserInfo ContactInfo in ContactManager.LoadContacts().Values)
                {
                    if (ContactInfo.State != QuizUserInfoState.NotPlaying)
                    {
                        CurrentContacts.Add(ContactInfo);
                    }
                    else
                    {
                        NotPlayingContacts.Add(ContactInfo);
                    }
                }
                // Only contacts not marked NotPlaying are sent; the reply is read as a list of
                // QuizUserInfo.
                QuizzleMeClientWebApi.GetQuizUserInfos(CurrentContacts, r =>
				{
					if (r.Status == ResponseStatusType.OK)
                    {
                        Model.Contacts = new List<QuizUserInfo>();

                        var invited = new List<QuizUserInfo>();
                        var playing = new List<QuizUserInfo>();
                        var active = new List<QuizUserInfo>();

                        foreach (QuizUserInfo user in r.GetResult<List<QuizUserInfo>>())
                        {
                            // A user the server reports as NotPlaying counts as invited only when
                            // the local record, looked up by Email, says Invited.
                            if (user.State == QuizUserInfoState.NotPlaying && ContactManager.Contacts[user.Email].State == QuizUserInfoState.Invited)
                            {
                                invited.Add(user);
                            }
                            else if (user.State == QuizUserInfoState.QuizUser)
                            {
                                playing.Add(user);
                            }
                            else
                            {
                                // Only users outside the invited and playing groups have their
                                // local record replaced with the server copy.
                                ContactManager.Contacts[user.Email] = user;
                                active.Add(user);
                            }
                        }

                        // List order is QuizUser players, then invited, then locally NotPlaying
                        // contacts, then the rest.
                        Model.Contacts.AddRange(playing);
                        Model.Contacts.AddRange(invited);
                        Model.Contacts.AddRange(NotPlayingContacts);
                        Model.Contacts.AddRange(active);

                        // save our updated state
                        ContactManager.SaveToFile();

					}
                    // On a failed reply Model.Contacts is left unchanged, and in either case the
                    // state moves to View only if this controller's Uri is still the current URL.
                    if (Model.NavigationContext.GetCurrentUrl() == Uri)
                    {
                        ChangeState(SelectOpponentByContactsStateType.View);
                    }
				});
				
			}
			else if (Model.State == SelectOpponentByContactsStateType.View)
			{
				
			}
			else if (Model.State == SelectOpponentByContactsStateType.Invite)
			{
				// With nothing selected no server call is made and the flow goes straight to
				// InviteComplete.
				if (Model.SelectedContacts.Count > 0)
				{
					QuizzleMeClientWebApi.InviteQuizUserInfos(Model.SelectedContacts, (r) =>
		              {
		            		if (r.Status == ResponseStatusType.OK)
		                	{
		                   	 	foreach (QuizUserInfo user in Model.SelectedContacts)
		                    	{
		                        	// Marked Invited locally only on OK, so a later Create can
		                        	// place them in the invited group while the server still
		                        	// reports them as NotPlaying.
		                        	ContactManager.Contacts[user.Email].State = QuizUserInfoState.Invited;
		                    	}
		                    	// Save our state
		                    	ContactManager.SaveToFile();
		                	}
							// Runs whatever the status, so a failed invite still returns to the
							// previous view.
							ChangeState(SelectOpponentByContactsStateType.InviteComplete);
					});
				}
				else
				{
					ChangeState(SelectOpponentByContactsStateType.InviteComplete);
				}
			}
			else if (Model.State == SelectOpponentByContactsStateType.InviteComplete)
			{
                Model.NavigationContext.NavigateBack();
			}
			else if (Model.State == SelectOpponentByContactsStateType.CreateGame)
			{
				// SelectedQuizUserInfoToPlay must be set before the state becomes CreateGame.
				QuizzleMeClientWebApi.CreateQuizUserGame(Model.SelectedQuizUserInfoToPlay.QuizUserId, r =>
				{	
					if (r.Status == ResponseStatusType.OK)
					{
                        // The new game becomes CurrentGame before navigating, so the category step
                        // works on it.
                        QuizUserGame game = r.GetResult<QuizUserGame>();
						Model.ApplicationContext.CurrentGame = game;
						Navigate ("MultiplayerCategoryUrl");
					}
					else
					{
                        Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
					}
				});
			}
			return "";
		}		
	}
}
