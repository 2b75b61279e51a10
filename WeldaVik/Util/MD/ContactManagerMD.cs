using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Provider;
using QuizzleMeData;

namespace WeldaVik.Util.MD
{
	/// <summary>
	/// Reads the phone's contacts that have an e-mail address, keyed by that address.
	/// </summary>
	public class ContactManagerMD : ContactManager
	{
		protected Context Context;

		public ContactManagerMD(Context Context)
		{
			this.Context = Context;
		}

		/// <summary>
		/// Merges the phone's contacts into the saved ones: a contact already saved keeps what is
		/// known of it, a new one is not yet known to play or not.
		/// </summary>
		public override Dictionary<string, QuizUserInfo> LoadContacts()
		{
			ICursor cursor = Context.ContentResolver.Query(ContactsContract.CommonDataKinds.Email.ContentUri,
				new string[] { ContactsContract.Contacts.InterfaceConsts.DisplayName, ContactsContract.CommonDataKinds.Email.Address }, null, null, null);
			while (cursor.MoveToNext())
			{
				string email = cursor.GetString(cursor.GetColumnIndex(ContactsContract.CommonDataKinds.Email.Address)).ToLower();
				if (!Contacts.ContainsKey(email))
				{
					Contacts[email] = new QuizUserInfo()
					{
						Email = email,
						Name = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.DisplayName))
					};
				}
			}
			cursor.Close();
			return Contacts;
		}
	}
}
