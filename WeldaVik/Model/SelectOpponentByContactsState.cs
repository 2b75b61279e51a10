/*
 * Holds contact entries to choose from, the contacts selected so far, the entry picked to play
 * against, and a coins-per-referral value that defaults to 5.
 */
using System.Collections.Generic;

using QuizzleMeData;

namespace WeldaVik.Model
{
	public class SelectOpponentByContactsState : BaseState<SelectOpponentByContactsStateType>
	{
        public List<QuizUserInfo> Contacts;

        public List<QuizUserInfo> SelectedContacts;

        public long CoinsPerReferral = 5;

        public QuizUserInfo SelectedQuizUserInfoToPlay;

        /// <summary>
        /// Creates both lists so they start empty rather than null.
        /// </summary>
        public SelectOpponentByContactsState()
        {
            this.Contacts = new List<QuizUserInfo>();
            this.SelectedContacts = new List<QuizUserInfo>();
        }
	}
}
