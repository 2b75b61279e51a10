/*
 * Holds contact entries, the selected contacts and the entry picked to play against. It adds a
 * quiz category id, subcategory id and name, all starting null, and a coins-per-referral value
 * that defaults to 5.
 */
using System.Collections.Generic;

using QuizzleMeData;

namespace WeldaVik.Model
{
	public class SelectOpponentByFacebookState : BaseState<SelectOpponentByFacebookStateType>
	{
        public List<QuizUserInfo> Contacts;

        public List<QuizUserInfo> SelectedContacts;

        public string QuizCategoryId = null;
        public string QuizSubCategoryId = null;
        public string QuizName = null;

        public long CoinsPerReferral = 5;

        public QuizUserInfo SelectedQuizUserInfoToPlay;

        /// <summary>
        /// Creates both lists so they start empty rather than null.
        /// </summary>
        public SelectOpponentByFacebookState()
        {
            this.Contacts = new List<QuizUserInfo>();
            this.SelectedContacts = new List<QuizUserInfo>();
        }
	}
}
