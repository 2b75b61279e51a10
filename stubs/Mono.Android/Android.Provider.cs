// Stand-in for Android (Mono.Android): android.provider content addresses and column names.
using Android.Net;

namespace Android.Provider
{
	public sealed class MediaStore : Java.Lang.Object
	{
		public sealed class Images : Java.Lang.Object
		{
			public sealed class Media : Java.Lang.Object
			{
				public static Uri InternalContentUri { get; } = Uri.Parse("content://media/internal/images/media");

				public static Uri ExternalContentUri { get; } = Uri.Parse("content://media/external/images/media");

				/// <summary>
				/// The user's pictures, on the phone's external storage: a picture's address is ExternalContentUri/its file
				/// name. The internal collection holds no picture of the user.
				/// </summary>
				internal static string Folder
				{
					get { return System.IO.Path.Combine(Android.Content.Context.DataDir, "Pictures"); }
				}
			}
		}
	}

	public sealed class ContactsContract : Java.Lang.Object
	{
		public sealed class Contacts : Java.Lang.Object
		{
			public static class InterfaceConsts
			{
				public const string DisplayName = "display_name";
			}
		}

		public sealed class CommonDataKinds : Java.Lang.Object
		{
			public sealed class Email : Java.Lang.Object
			{
				public const string Address = "data1";

				public static Uri ContentUri { get; } = Uri.Parse("content://com.android.contacts/data/emails");
			}
		}
	}
}
