// Stand-in for Android (Mono.Android): android.app, with the activity stack the device runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>
	/// Imitates android.app: activities kept on a stack and driven through their lifecycle on the
	/// looper thread, dialogs and notifications held in lists for the device to show, and pending
	/// intents that start an activity when sent.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; private set; }
		public string[] Categories { get; set; }
		public string DataHost { get; set; }
		public string DataScheme { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1
	}

	public class Application : ContextWrapper
	{
		/// <summary>The application's own context, set when the device starts the app.</summary>
		public static Context Context { get; internal set; }
	}

	/// <summary>A screen. The device calls the lifecycle methods on the UI thread, see ActivityThread.</summary>
	public class Activity : ContextThemeWrapper
	{
		/// <summary>The window's root, holding the content view.</summary>
		internal readonly FrameLayout Decor;
		internal bool Started, Resumed;
		readonly Dictionary<int, Dialog> ManagedDialogs = new Dictionary<int, Dialog>();

		public Activity()
		{
			Decor = new FrameLayout(this);
		}

		public Intent Intent { get; set; }

		public ScreenOrientation RequestedOrientation { get; set; }

		public Android.Media.Stream VolumeControlStream { get; set; }

		public LayoutInflater LayoutInflater
		{
			get { return LayoutInflater.From(this); }
		}

		public IWindowManager WindowManager
		{
			get { return Android.Views.WindowManager.Instance; }
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnRestart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPostResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

		protected virtual Dialog OnCreateDialog(int id)
		{
			return null;
		}

		public virtual void OnConfigurationChanged(Configuration newConfig) { }

		/// <summary>The back key: by default the activity finishes.</summary>
		public virtual void OnBackPressed()
		{
			Finish();
		}

		internal void PerformCreate()
		{
			// OnCreate always gets null here, unlike Android, which passes the saved state Bundle
			// when an activity is recreated.
			OnCreate(null);
		}

		internal void PerformStart()
		{
			if (Started)
				return;
			Started = true;
			OnStart();
		}

		internal void PerformRestart()
		{
			if (!Started)
				OnRestart();
			PerformStart();
		}

		internal void PerformResume()
		{
			if (Resumed)
				return;
			Resumed = true;
			OnResume();
			OnPostResume();
		}

		internal void PerformPause()
		{
			if (!Resumed)
				return;
			Resumed = false;
			OnPause();
		}

		internal void PerformStop()
		{
			if (!Started)
				return;
			Started = false;
			OnStop();
		}

		internal void PerformDestroy()
		{
			OnDestroy();
		}

		public void SetContentView(int layoutResID)
		{
			Decor.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, Decor);
		}

		public View FindViewById(int id)
		{
			return Decor.FindViewById(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		/// <summary>Runs the action now on the UI thread, else posts it there.</summary>
		public void RunOnUiThread(Action action)
		{
			if (Looper.MyLooper() == Looper.MainLooper)
				action();
			else
				new Handler().Post(action);
		}

		public void Finish()
		{
			new Handler().Post(() => ActivityThread.Finish(this));
		}

		/// <summary>
		/// Always reports success and ignores nonRoot, unlike Android, which returns false and
		/// leaves the task in place when nonRoot is false and the activity is not the root of its
		/// task.
		/// </summary>
		public bool MoveTaskToBack(bool nonRoot)
		{
			new Handler().Post(ActivityThread.MoveTaskToBack);
			return true;
		}

		/// <summary>
		/// The empty body ignores both animations, unlike Android, which applies them to the next
		/// screen change.
		/// </summary>
		public void OverridePendingTransition(int enterAnim, int exitAnim)
		{
		}

		/// <summary>Shows the dialog OnCreateDialog makes for the id, made once and kept as Android does.</summary>
		public void ShowDialog(int id)
		{
			Dialog dialog;
			if (!ManagedDialogs.TryGetValue(id, out dialog))
				ManagedDialogs[id] = dialog = OnCreateDialog(id);
			if (dialog != null)
				dialog.Show();
		}

		/// <summary>
		/// Starts the intent; no result comes back, as when the user leaves the other screen with back. A picture pick from
		/// the external collection is answered with the first picture in the phone's Pictures folder; a pick from the
		/// internal collection, or with no picture, is cancelled.
		/// </summary>
		public void StartActivityForResult(Intent intent, int requestCode)
		{
			if (intent.Action != Intent.ActionPick) {
				StartActivity(intent);
				return;
			}
			string picture = intent.DataString == Android.Provider.MediaStore.Images.Media.ExternalContentUri.ToString() && Directory.Exists(Android.Provider.MediaStore.Images.Media.Folder) ? Directory.GetFiles(Android.Provider.MediaStore.Images.Media.Folder).OrderBy(f => f).FirstOrDefault() : null;
			Intent data = picture == null ? null : new Intent(Intent.ActionPick, Android.Net.Uri.Parse(intent.DataString + "/" + Path.GetFileName(picture)));
			new Handler().Post(() => OnActivityResult(requestCode, data == null ? Result.Canceled : Result.Ok, data));
		}

		public ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			return ContentResolver.Query(uri, projection, selection, selectionArgs, sortOrder);
		}
	}

	/// <summary>
	/// The app's activities, bottom first, and the lifecycle steps Android takes when one starts or finishes.
	/// Everything here runs on the UI thread.
	/// </summary>
	internal static class ActivityThread
	{
		internal static readonly List<Activity> Stack = new List<Activity>();

		/// <summary>Set when the app's task went to the background (MoveTaskToBack).</summary>
		internal static bool InBackground;

		/// <summary>The last intent that no activity of the app takes (a browser link, a picker).</summary>
		internal static Intent OutsideIntent;

		internal static Activity Top
		{
			get { return Stack.LastOrDefault(); }
		}

		internal static void Reset()
		{
			Stack.Clear();
			InBackground = false;
			OutsideIntent = null;
		}

		internal static void Launch(Intent intent)
		{
			Activity below = Top;
			if (below != null)
				below.PerformPause();
			InBackground = false;
			Activity activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Intent = intent;
			Stack.Add(activity);
			activity.PerformCreate();
			activity.PerformStart();
			activity.PerformResume();
			if (below != null)
				below.PerformStop();
		}

		internal static void Finish(Activity activity)
		{
			if (!Stack.Contains(activity))
				return;
			activity.PerformPause();
			Stack.Remove(activity);
			if (Top != null && !InBackground) {
				Top.PerformRestart();
				Top.PerformResume();
			}
			activity.PerformStop();
			activity.PerformDestroy();
			Dialog.DismissAll(activity);
		}

		internal static void MoveTaskToBack()
		{
			if (Top == null)
				return;
			Top.PerformPause();
			Top.PerformStop();
			InBackground = true;
		}

		/// <summary>The back key: an open cancelable dialog over the top activity closes, else the top activity handles it.</summary>
		internal static void Back()
		{
			Dialog dialog = Dialog.Shown.LastOrDefault(d => d.Owner == Top || !(d.Owner is Activity));
			if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Cancel();
			} else if (Top != null)
				Top.OnBackPressed();
		}
	}

	/// <summary>A window over the activity; the device shows the open ones and presses their buttons.</summary>
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		internal static readonly List<Dialog> Showing = new List<Dialog>();

		internal readonly Context Owner;
		internal string Title, Message;
		internal View View;
		internal bool Cancelable = true;
		internal readonly List<(int Which, string Text, Action Press)> Buttons = new List<(int Which, string Text, Action Press)>();

		public Dialog(Context context)
		{
			Owner = context;
		}

		/// <summary>The open dialogs, oldest first.</summary>
		internal static Dialog[] Shown
		{
			get { lock (Showing) return Showing.ToArray(); }
		}

		internal static void DismissAll(Context owner)
		{
			lock (Showing)
				Showing.RemoveAll(d => d.Owner == owner);
		}

		public void Show()
		{
			lock (Showing)
				if (!Showing.Contains(this))
					Showing.Add(this);
		}

		public void Dismiss()
		{
			lock (Showing)
				Showing.Remove(this);
		}

		public void Cancel()
		{
			Dismiss();
		}

		/// <summary>Sets the button for a "which" (positive, negative), replacing one set before.</summary>
		internal void SetButton(int which, string text, Action<Dialog, int> press)
		{
			Buttons.RemoveAll(b => b.Which == which);
			Buttons.Add((which, text, () => {
				Dismiss();
				if (press != null)
					press(this, which);
			}));
		}
	}

	public class AlertDialog : Dialog
	{
		public const int ButtonPositive = -1, ButtonNegative = -2;

		protected AlertDialog(Context context) : base(context)
		{
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog Dialog;

			public Builder(Context context)
			{
				Dialog = new AlertDialog(context);
			}

			public Builder SetTitle(string title)
			{
				Dialog.Title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				Dialog.Message = message;
				return this;
			}

			public Builder SetView(View view)
			{
				Dialog.View = view;
				return this;
			}

			public Builder SetCancelable(bool cancelable)
			{
				Dialog.Cancelable = cancelable;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetButton(ButtonPositive, text, handler);
			}

			public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener)
			{
				Dialog.SetButton(ButtonPositive, text, listener == null ? null : (Action<Dialog, int>)listener.OnClick);
				return this;
			}

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetButton(ButtonNegative, text, handler);
			}

			Builder SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				Dialog.SetButton(which, text, handler == null ? null : (Action<Dialog, int>)((d, w) => handler(d, new DialogClickEventArgs(w))));
				return this;
			}

			/// <summary>
			/// Gives the same dialog on every call, unlike Android, where each Create builds a new
			/// AlertDialog from the builder's settings.
			/// </summary>
			public AlertDialog Create()
			{
				return Dialog;
			}

			public AlertDialog Show()
			{
				Dialog.Show();
				return Dialog;
			}
		}
	}

	/// <summary>A date picker: its field holds the date (yyyy-MM-dd) it was opened with; "Set" hands back the date in the field.</summary>
	public class DatePickerDialog : AlertDialog
	{
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			Title = string.Format("{0:0000}-{1:00}-{2:00}", year, monthOfYear + 1, dayOfMonth);
			EditText field = new EditText(context) { Text = Title };
			View = field;
			SetButton(ButtonPositive, "Set", (d, w) => {
				DateTime date = DateTime.ParseExact(field.Text, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
				if (callBack != null)
					callBack(this, new DateSetEventArgs(date.Year, date.Month - 1, date.Day));
			});
			SetButton(ButtonNegative, "Cancel", null);
		}

		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
			{
				Year = year;
				MonthOfYear = monthOfYear;
				DayOfMonth = dayOfMonth;
			}

			public int Year { get; private set; }
			public int MonthOfYear { get; private set; }
			public int DayOfMonth { get; private set; }
		}
	}

	[Flags]
	public enum NotificationDefaults
	{
		Sound = 1,
		Vibrate = 2,
		Lights = 4,
		All = -1
	}

	[Flags]
	public enum NotificationFlags
	{
		AutoCancel = 16
	}

	public class Notification : Java.Lang.Object
	{
		internal string TickerText, Title, Text;
		internal PendingIntent ContentIntent;

		/// <summary>
		/// The icon is dropped in this stub, unlike Android, which shows it in the status bar.
		/// </summary>
		public Notification(int icon, string tickerText)
		{
			TickerText = tickerText;
		}

		public NotificationDefaults Defaults { get; set; }

		public NotificationFlags Flags { get; set; }

		public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
		{
			Title = contentTitle;
			Text = contentText;
			ContentIntent = contentIntent;
		}
	}

	/// <summary>Keeps the posted notifications by id for the device's screen.</summary>
	public class NotificationManager : Java.Lang.Object
	{
		internal static readonly NotificationManager Instance = new NotificationManager();
		internal static readonly SortedDictionary<int, Notification> Posted = new SortedDictionary<int, Notification>();

		public void Notify(int id, Notification notification)
		{
			lock (Posted)
				Posted[id] = notification;
		}
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Context Context;
		readonly Intent Intent;

		PendingIntent(Context context, Intent intent)
		{
			Context = context;
			Intent = intent;
		}

		/// <summary>
		/// requestCode and flags are ignored and each call makes a new PendingIntent, unlike
		/// Android, where matching pending intents are shared and UpdateCurrent replaces the extras
		/// of the existing one.
		/// </summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent(context, intent);
		}

		internal void Send()
		{
			Context.StartActivity(Intent);
		}
	}

	public abstract class Service : ContextWrapper
	{
		public abstract IBinder OnBind(Intent intent);
	}

	public abstract class IntentService : Service
	{
		protected abstract void OnHandleIntent(Intent intent);

		public override IBinder OnBind(Intent intent)
		{
			return null;
		}
	}
}
