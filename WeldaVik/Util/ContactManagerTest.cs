using System;
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik.Util
{
	/// <summary>
	/// Contact manager of the test build: a small fixed address book stands in for the phone's.
	/// </summary>
	public class ContactManagerTest : ContactManager
	{
		/// <summary>
		/// Adds each fixed contact not yet in Contacts, keyed by e-mail, so a saved state such as
		/// Invited is kept.
		/// </summary>
		public override Dictionary<string, QuizUserInfo> LoadContacts()
		{
			foreach (string[] Contact in new[] { new[] { "Alex Reed", "alex@mail.example" }, new[] { "Sam Taylor", "sam@mail.example" }, new[] { "Jordan Lee", "jordan@mail.example" } })
			{
				if (!Contacts.ContainsKey(Contact[1]))
				{
					Contacts.Add(Contact[1], new QuizUserInfo { Name = Contact[0], Email = Contact[1], State = QuizUserInfoState.Unknown, UpdateDate = DateTime.Now });
				}
			}
			return Contacts;
		}
	}
}
