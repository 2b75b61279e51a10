// Stand-in for the phone: starts the app's launcher activity on the Android stand-in, takes touch commands and prints the screen.
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Diagnostics.Tracing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Google.Ads;

namespace DeviceStandIn
{
	/// <summary>
	/// The phone. Start runs the app; Run takes one console command and gives back what the console prints.
	/// The Android stand-in keeps one app per process: a second Device in the same process starts the app again
	/// over the same runtime, and the app's own process-wide registries stay as the first run left them.
	/// </summary>
	public class Device
	{
		static readonly HttpRequests Requests;

		readonly Assembly App;
		HashSet<string> OwnThreads;
		readonly Dictionary<string, DateTime> FirstSeen = new Dictionary<string, DateTime>();

		static Device()
		{
			Requests = new HttpRequests();
		}

		/// <param name="dataDir">The phone's storage, kept between runs; default: $DEVICE_DIR, else a folder in the temp folder.</param>
		/// <param name="app">The app; default: the QuizzleMeMD assembly.</param>
		public Device(string dataDir = null, Assembly app = null)
		{
			DataDir = dataDir ?? Environment.GetEnvironmentVariable("DEVICE_DIR") ?? Path.Combine(Path.GetTempPath(), "quizzleme-device");
			App = app ?? Assembly.Load("QuizzleMeMD");
			string here = Path.GetDirectoryName(typeof(Device).Assembly.Location);
			ContactsFile = Path.Combine(here, "contacts.json");
			FacebookFile = Path.Combine(here, "facebook.json");
		}

		public string DataDir { get; private set; }

		/// <summary>The phone's contacts: a JSON array of {"Name": ..., "Email": ...}.</summary>
		public string ContactsFile { get; set; }

		/// <summary>The Facebook account on the phone and its friends, as the Facebook stand-in reads them.</summary>
		public string FacebookFile { get; set; }

		/// <summary>Starts the app's launcher activity, with the link (e.g. quizzleme://...) as a view intent's data when given, and waits until idle.</summary>
		public void Start(string link = null)
		{
			Directory.CreateDirectory(DataDir);
			Xamarin.Facebook.Session.AccountFile = FacebookFile;
			Type launcher = App.GetTypes().First(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract
				&& t.GetCustomAttribute<ActivityAttribute>() != null && t.GetCustomAttribute<ActivityAttribute>().MainLauncher);
			Looper looper = Looper.MainLooper;
			OwnThreads = new HashSet<string>(Threads());
			looper.Send(() => {
				Resources.Load(App);
				Context.DataDir = DataDir;
				ContentResolver.ContactsFile = ContactsFile;
				ActivityThread.Reset();
				lock (Dialog.Showing)
					Dialog.Showing.Clear();
				Toast.Shown = null;
				lock (NotificationManager.Posted)
					NotificationManager.Posted.Clear();
				lock (Context.Preferences)
					Context.Preferences.Clear();
				Application.Context = new Application();
				Intent intent = link == null ? new Intent(Intent.ActionMain) : new Intent(Intent.ActionView, Android.Net.Uri.Parse(link));
				intent.Component = launcher;
				Application.Context.StartActivity(intent);
			});
			WaitIdle();
		}

		/// <summary>
		/// Runs one command and waits until idle: screen, tap &lt;id or text&gt;, type &lt;id&gt; &lt;text&gt;, item &lt;list id&gt; &lt;row&gt;,
		/// back, wait &lt;ms&gt;, push &lt;key&gt;=&lt;value&gt; ... Gives back the printed lines: the screen, or "error: ..." when the
		/// command could not be done, else nothing.
		/// </summary>
		public string Run(string command)
		{
			string[] words = command.Trim().Split(new[] { ' ' }, 2);
			string argument = words.Length > 1 ? words[1].Trim() : "";
			string output;
			try {
				switch (words[0]) {
				case "":
					return "";
				case "screen":
					WaitIdle();
					return Looper.MainLooper.Send(Screen);
				case "tap":
					output = Act(() => Tap(argument));
					break;
				case "type":
					output = Act(() => TypeText(argument));
					break;
				case "item":
					output = Act(() => Item(argument));
					break;
				case "back":
					output = Act(() => {
						ActivityThread.Back();
						return "";
					});
					break;
				case "wait":
					Thread.Sleep(int.Parse(argument));
					output = "";
					break;
				case "drag":
					output = Act(() => Drag(argument));
					break;
				case "push":
					output = Act(() => Push(argument));
					break;
				default:
					return "error: unknown command " + words[0] + "\n";
				}
			} catch (Exception ex) {
				if (ex is TargetInvocationException && ex.InnerException != null)
					ex = ex.InnerException;
				Console.Error.WriteLine(ex);
				output = "error: " + ex.Message + "\n";
			}
			WaitIdle();
			return output;
		}

		/// <summary>
		/// Waits until the app is idle. Polled every 20 ms, it is idle once for 250 ms in a row the UI thread ran nothing
		/// and had nothing due within 300 ms, no HTTP request was in flight, and (read from /proc where there is one) no
		/// thread started since Start was alive, up to 20 s from when it was first seen (the app loads controllers, sends
		/// requests and runs event queues on threads of their own; the runtime's threads do not count), and no pool
		/// worker was on a CPU. Gives up after 30 s. Work that a timer or a delayed post starts later (e.g. answers shown
		/// after a typing delay) needs "wait &lt;ms&gt;".
		/// </summary>
		public void WaitIdle()
		{
			Stopwatch clock = Stopwatch.StartNew();
			long quietSince = 0;
			while (clock.ElapsedMilliseconds - quietSince < 250 && clock.ElapsedMilliseconds < 30000) {
				Thread.Sleep(20);
				if (Looper.MainLooper.IsBusy(300) || HttpRequests.InFlight > 0 || AppThreadWorking())
					quietSince = clock.ElapsedMilliseconds;
			}
		}

		static IEnumerable<string> Threads()
		{
			return Directory.Exists("/proc/self/task") ? Directory.EnumerateDirectories("/proc/self/task").Select(Path.GetFileName) : Enumerable.Empty<string>();
		}

		bool AppThreadWorking()
		{
			if (OwnThreads == null || !Directory.Exists("/proc/self/task"))
				return false;
			string self = File.ReadAllText("/proc/thread-self/stat").Split(' ')[0];
			foreach (string thread in Threads()) {
				string stat;
				try {
					stat = File.ReadAllText("/proc/self/task/" + thread + "/stat");
				} catch (IOException) {
					continue;
				}
				int open = stat.IndexOf('('), close = stat.LastIndexOf(')');
				string name = stat.Substring(open + 1, close - open - 1);
				if (name.StartsWith(".NET TP Worker") && stat[close + 2] == 'R')
					return true;
				if (name.StartsWith(".NET") || thread == self || OwnThreads.Contains(thread))
					continue;
				DateTime seen;
				if (!FirstSeen.TryGetValue(thread, out seen))
					FirstSeen[thread] = seen = DateTime.UtcNow;
				if (DateTime.UtcNow - seen < TimeSpan.FromSeconds(20))
					return true;
			}
			return false;
		}

		/// <summary>Counts the HTTP requests of this process that have started and not yet ended.</summary>
		sealed class HttpRequests : EventListener
		{
			internal static int InFlight;

			protected override void OnEventSourceCreated(EventSource source)
			{
				if (source.Name == "System.Net.Http")
					EnableEvents(source, EventLevel.Informational);
			}

			protected override void OnEventWritten(EventWrittenEventArgs e)
			{
				if (e.EventName == "RequestStart")
					Interlocked.Increment(ref InFlight);
				else if (e.EventName == "RequestStop")
					Interlocked.Decrement(ref InFlight);
			}
		}

		/// <summary>A user action: the last toast is gone by then; the action runs on the UI thread.</summary>
		static string Act(Func<string> action)
		{
			return Looper.MainLooper.Send(() => {
				Toast.Shown = null;
				return action();
			});
		}

		#region Screen

		static bool Foreground
		{
			get { return ActivityThread.Top != null && !ActivityThread.InBackground; }
		}

		/// <summary>The dialogs open over the current activity, oldest first.</summary>
		static Dialog[] OpenDialogs()
		{
			return Foreground ? Dialog.Shown.Where(d => d.Owner == ActivityThread.Top || !(d.Owner is Activity)).ToArray() : new Dialog[0];
		}

		static string Screen()
		{
			StringBuilder screen = new StringBuilder();
			Activity top = ActivityThread.Top;
			screen.AppendLine("activity " + (top == null ? "-" : top.GetType().Name + (ActivityThread.InBackground ? " (background)" : "")));
			if (Foreground)
				foreach (View view in top.Decor.Children)
					Print(screen, view, 1);
			foreach (Dialog dialog in OpenDialogs()) {
				screen.AppendLine("dialog" + Quote(dialog.Title) + Quote(dialog.Message));
				if (dialog.View != null)
					Print(screen, dialog.View, 1);
				foreach (var button in dialog.Buttons)
					screen.AppendLine("  button" + Quote(button.Text));
			}
			if (Toast.Shown != null)
				screen.AppendLine("toast" + Quote(Toast.Shown));
			lock (NotificationManager.Posted)
				foreach (KeyValuePair<int, Notification> notification in NotificationManager.Posted)
					screen.AppendLine("notification " + notification.Key + Quote(notification.Value.Title) + Quote(notification.Value.Text));
			if (ActivityThread.OutsideIntent != null)
				screen.AppendLine("intent " + ActivityThread.OutsideIntent.Action + " " + ActivityThread.OutsideIntent.DataString);
			return screen.ToString();
		}

		/// <summary>One line per visible view: indent, id name (- if none), type, then its text (a picture from a file: its file name; one of the app's drawables: its name) and state.</summary>
		static void Print(StringBuilder screen, View view, int depth)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			screen.Append(' ', depth * 2).Append(IdName(view)).Append(' ').Append(view.GetType().Name);
			if (view is TextView)
				screen.Append(Quote(((TextView)view).Text));
			if (view is Spinner)
				screen.Append(Quote(((Spinner)view).SelectedItem == null ? "" : ((Spinner)view).SelectedItem.ToString()));
			if (view is WebView)
				screen.Append(" url=" + ((WebView)view).Url);
			if (view is ImageView && ((ImageView)view).Image is Android.Graphics.Drawables.BitmapDrawable picture && picture.Bitmap.Path != null)
				screen.Append(" picture=" + Path.GetFileName(picture.Bitmap.Path));
			else if (view is ImageView && ((ImageView)view).Image is Android.Graphics.Drawables.BitmapDrawable drawable && drawable.Bitmap.ResourceId != 0)
				screen.Append(" drawable=" + Resources.NameOf("Drawable", drawable.Bitmap.ResourceId));
			if (view is AdView)
				screen.Append(((AdView)view).LoadedRequest == null ? " ad=none" : " ad=loaded");
			if (!view.Enabled)
				screen.Append(" disabled");
			screen.AppendLine();
			if (view is ViewGroup)
				foreach (View child in ((ViewGroup)view).Children)
					Print(screen, child, depth + 1);
		}

		static string IdName(View view)
		{
			return Resources.NameOf("Id", view.Id) ?? "-";
		}

		static string Quote(string text)
		{
			return text == null ? "" : " \"" + text.Replace("\n", "\\n") + "\"";
		}

		#endregion

		#region Touch

		/// <summary>The visible views a touch can reach: those of the top dialog when one is open, else the activity's.</summary>
		static IEnumerable<View> Touchable()
		{
			Dialog dialog = OpenDialogs().LastOrDefault();
			if (dialog != null)
				return dialog.View == null ? Enumerable.Empty<View>() : Visible(dialog.View);
			return Foreground ? ActivityThread.Top.Decor.Children.SelectMany(Visible) : Enumerable.Empty<View>();
		}

		static IEnumerable<View> Visible(View view)
		{
			if (view.Visibility != ViewStates.Visible)
				return Enumerable.Empty<View>();
			IEnumerable<View> children = view is ViewGroup ? ((ViewGroup)view).Children.ToArray().SelectMany(Visible) : Enumerable.Empty<View>();
			return new[] { view }.Concat(children);
		}

		/// <summary>The first touchable view with that id name, else the first showing that text.</summary>
		static View Find(string target)
		{
			View[] views = Touchable().ToArray();
			return views.FirstOrDefault(v => IdName(v) == target) ?? views.FirstOrDefault(v => v is TextView && ((TextView)v).Text == target);
		}

		/// <summary>Drags a finger down the view: a press, forty moves and a release.</summary>
		static string Drag(string target)
		{
			View view = Find(target);
			if (view == null)
				return "error: no " + target + " on the screen\n";
			view.PerformTouch(MotionEventActions.Down);
			for (int i = 0; i < 40; i++)
				view.PerformTouch(MotionEventActions.Move);
			view.PerformTouch(MotionEventActions.Up);
			return "";
		}

		/// <summary>Presses an open dialog's button, else clicks the view (or its nearest ancestor that takes clicks, or its list row), else opens a notification with that title.</summary>
		static string Tap(string target)
		{
			Dialog dialog = OpenDialogs().LastOrDefault();
			if (dialog != null) {
				var button = dialog.Buttons.FirstOrDefault(b => b.Text == target);
				if (button.Press != null) {
					button.Press();
					return "";
				}
			}
			View view = Find(target);
			if (view != null)
				return Click(view, target);
			if (dialog == null)
				lock (NotificationManager.Posted)
					foreach (KeyValuePair<int, Notification> notification in NotificationManager.Posted)
						if (notification.Value.Title == target) {
							if ((notification.Value.Flags & NotificationFlags.AutoCancel) != 0)
								NotificationManager.Posted.Remove(notification.Key);
							notification.Value.ContentIntent.Send();
							return "";
						}
			return "error: no " + target + " on the screen\n";
		}

		static string Click(View view, string target)
		{
			for (View v = view; v != null; v = v.ParentView) {
				AdapterView list = v.ParentView as AdapterView;
				if (v.HasClickHandler || list != null) {
					if (!v.Enabled)
						return "error: " + target + " is disabled\n";
					if (v.PerformClick() || list.PerformItemClick(v, list.Children.IndexOf(v)))
						return "";
				}
			}
			return "error: nothing takes a tap on " + target + "\n";
		}

		static string TypeText(string argument)
		{
			string[] words = argument.Split(new[] { ' ' }, 2);
			TextView view = Find(words[0]) as TextView;
			if (view == null)
				return "error: no text field " + words[0] + " on the screen\n";
			view.Text = words.Length > 1 ? words[1] : "";
			return "";
		}

		/// <summary>Selects a spinner's item, or taps a list's row: its ItemClick, else the row's own click or the first control in it.</summary>
		static string Item(string argument)
		{
			string[] words = argument.Split(' ');
			AdapterView list = Find(words[0]) as AdapterView;
			int row = int.Parse(words[1]);
			if (list == null)
				return "error: no list " + words[0] + " on the screen\n";
			if (list is Spinner) {
				if (row < 0 || row >= ((Spinner)list).Entries.Length)
					return "error: " + words[0] + " has no item " + row + "\n";
				list.SetSelection(row);
				return "";
			}
			View rowView = list.GetChildAt(row);
			if (rowView == null)
				return "error: " + words[0] + " has no row " + row + "\n";
			if (list.PerformItemClick(rowView, row))
				return "";
			View control = Visible(rowView).FirstOrDefault(v => v.HasClickHandler && v.Enabled);
			if (control == null)
				return "error: nothing takes a tap on row " + row + " of " + words[0] + "\n";
			control.PerformClick();
			return "";
		}

		#endregion

		/// <summary>Hands a push message with these extras to the app's push client, as the push service would.</summary>
		string Push(string argument)
		{
			Bundle extras = new Bundle();
			string key = null;
			foreach (string word in argument.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
				int equals = word.IndexOf('=');
				if (equals > 0)
					extras.PutString(key = word.Substring(0, equals), word.Substring(equals + 1));
				else if (key != null)
					extras.PutString(key, extras.GetString(key) + " " + word);
			}
			foreach (AssemblyName reference in App.GetReferencedAssemblies())
				Assembly.Load(reference);
			MethodInfo deliver = AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType("WeldaVik.Util.MD.Notifications.PushClient")).FirstOrDefault(t => t != null)
				?.GetMethod("Deliver", new[] { typeof(Context), typeof(Bundle) });
			if (deliver == null)
				return "error: the app's push client takes no message (no PushClient.Deliver(Context, Bundle))\n";
			deliver.Invoke(null, new object[] { Application.Context, extras });
			return "";
		}
	}
}
