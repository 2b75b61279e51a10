// Stand-in for Android (Mono.Android): android.content as the app sees it, over the device's data folder and contacts file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
	/// <summary>
	/// Context reads and writes under DataDir in the host's temp folder. Shared preferences are
	/// cached per name and saved whole as JSON on every Commit, where Android keeps them as XML
	/// files.
	/// </summary>
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456
	}

	public enum FileCreationMode
	{
		Private = 0
	}

	public abstract class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";

		/// <summary>The device's data folder; the app's private folders (GetDir) live under it.</summary>
		internal static string DataDir = Path.Combine(Path.GetTempPath(), "android-data");

		internal static readonly Dictionary<string, ISharedPreferences> Preferences = new Dictionary<string, ISharedPreferences>();

		public Context ApplicationContext
		{
			get { return Application.Context; }
		}

		public Resources Resources
		{
			get { return Resources.App; }
		}

		public string PackageName
		{
			get { return Resources.PackageName; }
		}

		public PackageManager PackageManager
		{
			get { return PackageManager.Instance; }
		}

		public ContentResolver ContentResolver
		{
			get { return ContentResolver.Instance; }
		}

		public Java.IO.File GetDir(string name, FileCreationMode mode)
		{
			string path = Path.Combine(DataDir, "app_" + name);
			Directory.CreateDirectory(path);
			return new Java.IO.File(path);
		}

		public Java.Lang.Object GetSystemService(string name)
		{
			switch (name) {
			case LayoutInflaterService:
				return LayoutInflater.From(this);
			case NotificationService:
				return NotificationManager.Instance;
			case InputMethodService:
				return new InputMethodManager();
			default:
				return null;
			}
		}

		/// <summary>Preferences are kept in the device's data folder, so they last from one run to the next.</summary>
		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			lock (Preferences) {
				ISharedPreferences preferences;
				if (!Preferences.TryGetValue(name, out preferences))
					Preferences[name] = preferences = new SharedPreferences(Path.Combine(DataDir, "shared_prefs", name + ".json"));
				return preferences;
			}
		}

		/// <summary>Starts the activity class the intent names on the UI thread; any other intent leaves the app.</summary>
		public void StartActivity(Intent intent)
		{
			if (intent.Component != null)
				new Handler().Post(() => ActivityThread.Launch(intent));
			else
				new Handler().Post(() => ActivityThread.OutsideIntent = intent);
		}
	}

	public class ContextWrapper : Context
	{
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";

		/// <summary>The activity class the intent names, if any.</summary>
		internal Type Component;

		public Intent(string action)
		{
			Action = action;
		}

		public Intent(string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent(Context packageContext, Type type)
		{
			Component = type;
		}

		public string Action { get; private set; }

		public Android.Net.Uri Data { get; private set; }

		public string DataString
		{
			get { return Data == null ? null : Data.ToString(); }
		}

		public Bundle Extras { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtras(Bundle extras)
		{
			if (Extras == null)
				Extras = new Bundle();
			foreach (string key in extras.KeySet())
				Extras.PutString(key, extras.GetString(key));
			return this;
		}

		public Intent PutExtra(string name, string value)
		{
			if (Extras == null)
				Extras = new Bundle();
			Extras.PutString(name, value);
			return this;
		}

		public string GetStringExtra(string name)
		{
			return Extras == null ? null : Extras.GetString(name);
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which)
		{
			Which = which;
		}

		public int Which { get; private set; }
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel();
		void Dismiss();
	}

	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick(IDialogInterface dialog, int which);
	}

	public interface ISharedPreferences : IJavaObject
	{
		ISharedPreferencesEditor Edit();
		string GetString(string key, string defValue);
		long GetLong(string key, long defValue);
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor PutLong(string key, long value);
		ISharedPreferencesEditor Clear();
		bool Commit();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string File;
		readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public SharedPreferences(string file)
		{
			File = file;
			if (System.IO.File.Exists(file))
				foreach (KeyValuePair<string, System.Text.Json.JsonElement> value in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, System.Text.Json.JsonElement>>(System.IO.File.ReadAllText(file)))
					Values[value.Key] = value.Value.ValueKind == System.Text.Json.JsonValueKind.Number ? (object)value.Value.GetInt64() : value.Value.GetString();
		}

		public string GetString(string key, string defValue)
		{
			lock (Values) {
				object value;
				return Values.TryGetValue(key, out value) ? (string)value : defValue;
			}
		}

		public long GetLong(string key, long defValue)
		{
			lock (Values) {
				object value;
				return Values.TryGetValue(key, out value) ? (long)value : defValue;
			}
		}

		public ISharedPreferencesEditor Edit()
		{
			return new Editor(this);
		}

		/// <summary>Changes take effect on Commit: a Clear first, then the values put.</summary>
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences Preferences;
			readonly Dictionary<string, object> Changes = new Dictionary<string, object>();
			bool Cleared;

			public Editor(SharedPreferences preferences)
			{
				Preferences = preferences;
			}

			public ISharedPreferencesEditor PutString(string key, string value)
			{
				Changes[key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutLong(string key, long value)
			{
				Changes[key] = value;
				return this;
			}

			public ISharedPreferencesEditor Clear()
			{
				Cleared = true;
				return this;
			}

			public bool Commit()
			{
				lock (Preferences.Values) {
					if (Cleared)
						Preferences.Values.Clear();
					foreach (KeyValuePair<string, object> change in Changes)
						Preferences.Values[change.Key] = change.Value;
					Directory.CreateDirectory(Path.GetDirectoryName(Preferences.File));
					System.IO.File.WriteAllText(Preferences.File, System.Text.Json.JsonSerializer.Serialize(Preferences.Values));
				}
				return true;
			}
		}
	}

	/// <summary>
	/// The phone's content providers: the contacts' e-mail addresses, read from the device's contacts file, a JSON
	/// array of {"Name": ..., "Email": ...}. Each contact is one row (display_name, data1 = the address); selection
	/// and sort order are not applied. Other content has no provider here, so its query gives null.
	/// </summary>
	public abstract class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new PhoneContentResolver();

		internal static string ContactsFile;

		public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			// Any media image address maps to a file of the same name in the media folder. The
			// cursor then always holds only _data, whatever the projection asks for, where Android
			// returns the projected columns.
			if (uri.ToString().StartsWith(Android.Provider.MediaStore.Images.Media.ExternalContentUri + "/"))
				return new Cursor(new[] { "_data" }, new List<string[]> { new[] { Path.Combine(Android.Provider.MediaStore.Images.Media.Folder, Path.GetFileName(uri.ToString())) } });
			if (uri.ToString() != Android.Provider.ContactsContract.CommonDataKinds.Email.ContentUri.ToString())
				return null;
			string[] columns = { "display_name", "data1" };
			List<string[]> rows = new List<string[]>();
			if (ContactsFile != null && File.Exists(ContactsFile))
				using (JsonDocument contacts = JsonDocument.Parse(File.ReadAllText(ContactsFile)))
					foreach (JsonElement contact in contacts.RootElement.EnumerateArray())
						rows.Add(new[] { contact.GetProperty("Name").GetString(), contact.GetProperty("Email").GetString() });
			if (projection == null)
				return new Cursor(columns, rows);
			// A projected name that is neither column gives null in every row, where Android's
			// contacts provider rejects the query.
			int[] picked = projection.Select(c => Array.IndexOf(columns, c)).ToArray();
			return new Cursor(projection, rows.Select(r => picked.Select(i => i < 0 ? null : r[i]).ToArray()).ToList());
		}

		sealed class PhoneContentResolver : ContentResolver
		{
		}
	}
}
