// Stand-in for the Facebook SDK (a sign-in service): the device accepts or cancels a login, the account and its friends come from a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json.Linq;

namespace Xamarin.Facebook
{
	public sealed class SessionState : Java.Lang.Object
	{
		public static readonly SessionState Created = new SessionState("CREATED");
		public static readonly SessionState CreatedTokenLoaded = new SessionState("CREATED_TOKEN_LOADED");
		public static readonly SessionState Opened = new SessionState("OPENED");
		public static readonly SessionState ClosedLoginFailed = new SessionState("CLOSED_LOGIN_FAILED");
		public static readonly SessionState Closed = new SessionState("CLOSED");

		readonly string Name;

		SessionState(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public sealed class SessionLoginBehavior : Java.Lang.Object
	{
		public static readonly SessionLoginBehavior SsoWithFallback = new SessionLoginBehavior();
	}

	/// <summary>
	/// A login session on the device's Facebook account. Its token is kept in the app's preferences, as the SDK keeps it, so a
	/// login lasts until it is closed.
	/// </summary>
	public class Session : Java.Lang.Object
	{
		/// <summary>The device's Facebook account and friends.</summary>
		public static string AccountFile = Path.Combine(AppContext.BaseDirectory, "facebook.json");

		const string TokenPreferences = "com.facebook.TokenCache";

		public static Session ActiveSession { get; set; }

		readonly Context Context;
		public string ApplicationId { get; private set; }
		public string AccessToken { get; private set; }
		public Java.Util.Date ExpirationDate { get; private set; }
		public SessionState State { get; private set; }

		Session(Context context, string applicationId)
		{
			Context = context;
			ApplicationId = applicationId;
			AccessToken = Preferences.GetString("token", null);
			ExpirationDate = new Java.Util.Date(long.Parse(Preferences.GetString("expires", "0")));
			State = AccessToken == null ? SessionState.Created : SessionState.CreatedTokenLoaded;
		}

		ISharedPreferences Preferences
		{
			get { return Context.GetSharedPreferences(TokenPreferences, FileCreationMode.Private); }
		}

		public bool IsOpened
		{
			get { return State == SessionState.Opened; }
		}

		internal static JObject Account()
		{
			return JObject.Parse(File.ReadAllText(AccountFile));
		}

		/// <summary>
		/// Reuses ActiveSession and ignores allowLoginUI, unlike the SDK, which builds a new
		/// session and makes it active; here ActiveSession must already be set.
		/// </summary>
		public static Session OpenActiveSession(Activity activity, bool allowLoginUI, IStatusCallback callback)
		{
			ActiveSession.Open(activity, callback);
			return ActiveSession;
		}

		public void OpenForRead(OpenRequest request)
		{
			Open(request.Activity, request.Callback);
		}

		/// <summary>
		/// A cached token opens at once; otherwise the device is asked to accept or cancel the
		/// login.
		/// </summary>
		void Open(Activity activity, IStatusCallback callback)
		{
			if (State == SessionState.CreatedTokenLoaded || State == SessionState.Opened)
			{
				State = SessionState.Opened;
				new Handler().Post(() => callback.Call(this, State, null));
				return;
			}
			new AlertDialog.Builder(activity)
				.SetTitle("Facebook")
				.SetMessage("Log in to " + ApplicationId + " as " + (string)Account()["name"] + "?")
				.SetPositiveButton("Log In", (s, e) =>
				{
					// The token is a random string made on the device, unlike the SDK, where
					// Facebook issues it.
					AccessToken = Guid.NewGuid().ToString("N");
					ExpirationDate = new Java.Util.Date(DateTimeOffset.UtcNow.AddDays(60).ToUnixTimeMilliseconds());
					Preferences.Edit().PutString("token", AccessToken).PutString("expires", ExpirationDate.Time.ToString()).Commit();
					State = SessionState.Opened;
					callback.Call(this, State, null);
				})
				.SetNegativeButton("Cancel", (s, e) =>
				{
					State = SessionState.ClosedLoginFailed;
					callback.Call(this, State, new Java.Lang.Exception("User canceled log in."));
				})
				.Show();
		}

		/// <summary>
		/// Always returns true without reading the result, unlike the SDK, which hands the login
		/// result to the session.
		/// </summary>
		public bool OnActivityResult(Activity activity, int requestCode, int resultCode, Intent data)
		{
			return true;
		}

		/// <summary>
		/// Does nothing, unlike the SDK, which asks the user to grant the extra permissions.
		/// </summary>
		public void RequestNewReadPermissions(NewPermissionsRequest request)
		{
		}

		public void CloseAndClearTokenInformation()
		{
			Preferences.Edit().PutString("token", null).Commit();
			AccessToken = null;
			State = SessionState.Closed;
		}

		public interface IStatusCallback : Android.Runtime.IJavaObject
		{
			void Call(Session session, SessionState state, Java.Lang.Exception exception);
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context Context;
			string ApplicationId;

			public Builder(Context context)
			{
				Context = context;
			}

			public Builder SetApplicationId(string applicationId)
			{
				ApplicationId = applicationId;
				return this;
			}

			public Session Build()
			{
				return new Session(Context, ApplicationId);
			}
		}

		public class OpenRequest : Java.Lang.Object
		{
			internal readonly Activity Activity;
			internal IStatusCallback Callback;

			public OpenRequest(Activity activity)
			{
				Activity = activity;
			}

			public OpenRequest SetPermissions(IList<string> permissions)
			{
				// The permissions are dropped, unlike the SDK, which asks for them at login.
				return this;
			}

			public OpenRequest SetLoginBehavior(SessionLoginBehavior behavior)
			{
				return this;
			}

			public OpenRequest SetCallback(IStatusCallback callback)
			{
				Callback = callback;
				return this;
			}
		}

		public class NewPermissionsRequest : Java.Lang.Object
		{
			public NewPermissionsRequest(Activity activity, IList<string> permissions)
			{
			}
		}
	}

	/// <summary>
	/// A Graph request: "me" gives the account and "me/friends" its friends, from the account
	/// file; the fields asked for are ignored.
	/// </summary>
	public class Request : Java.Lang.Object
	{
		readonly Session Session;
		readonly string GraphPath;

		public Request(Session session, string graphPath)
		{
			Session = session;
			GraphPath = graphPath.Split('?')[0];
		}

		public Response ExecuteAndWait()
		{
			if (Session == null || !Session.IsOpened)
				return new Response { Error = "The session is not open." };
			JObject account = Session.Account();
			if (GraphPath == "me")
				return new Response { RawResponse = new JObject(account.Properties().Where(p => p.Name != "friends")).ToString() };
			if (GraphPath == "me/friends")
				return new Response { RawResponse = new JObject(new JProperty("data", account["friends"] ?? new JArray())).ToString() };
			return new Response { Error = "Unknown path " + GraphPath };
		}
	}

	public class Response : Java.Lang.Object
	{
		public string RawResponse { get; internal set; }
		public string Error { get; internal set; }
	}

	/// <summary>
	/// The app request dialog: the device sends it to every friend not left out, or cancels it.
	/// </summary>
	public class WebDialog
	{
		public interface IOnCompleteListener
		{
			void OnComplete(Bundle values, Java.Lang.Exception error);
		}

		public class RequestsDialogBuilder
		{
			readonly Context Context;
			readonly Bundle Parameters;
			IOnCompleteListener Listener;

			public RequestsDialogBuilder(Context context, Session session, Bundle parameters)
			{
				Context = context;
				Parameters = parameters;
			}

			public RequestsDialogBuilder SetOnCompleteListener(IOnCompleteListener listener)
			{
				Listener = listener;
				return this;
			}

			public AlertDialog Build()
			{
				string[] exclude = (Parameters.GetString("exclude_ids") ?? "").Split(',');
				// Recipients are every friend not marked installed and not excluded, while the
				// SDK's dialog lets the user choose them.
				List<string> to = ((JArray)Session.Account()["friends"] ?? new JArray())
					.Where(f => !((bool?)f["installed"] ?? false))
					.Select(f => (string)f["id"]).Where(id => !exclude.Contains(id)).ToList();
				return new AlertDialog.Builder(Context)
					.SetTitle("Facebook")
					.SetMessage(Parameters.GetString("message") + " (" + to.Count + " friends)")
					.SetPositiveButton("Send", (s, e) =>
					{
						Bundle values = new Bundle();
						values.PutString("request", Guid.NewGuid().ToString("N"));
						for (int i = 0; i < to.Count; i++)
							values.PutString("to[" + i + "]", to[i]);
						Listener.OnComplete(values, null);
					})
					.SetNegativeButton("Cancel", (s, e) => Listener.OnComplete(null, new Java.Lang.Exception("User canceled request.")))
					.Create();
			}
		}
	}
}

namespace Xamarin.Facebook.Model { internal class NamespacePlaceholder { } }
namespace Xamarin.Facebook.Internal { internal class NamespacePlaceholder { } }
namespace Facebook { internal class NamespacePlaceholder { } }
namespace Facebook.Model { internal class NamespacePlaceholder { } }
namespace Facebook.Widget { internal class NamespacePlaceholder { } }
namespace Facebook.Utility { internal class NamespacePlaceholder { } }
