// Stand-in for the push messaging client (GCM-style) and its service: registration gives an id built from the device, and a message arrives only when the device delivers one.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;

namespace WeldaVik.Util.MD.Notifications
{
	/// <summary>
	/// Registration never contacts a push service. The id is the device's manufacturer, product,
	/// model and package name joined by hyphens, the sender ids are ignored, and the result reaches
	/// the receiver through a posted Handler callback.
	/// </summary>
	public static class PushClient
	{
		internal const string ActionRegistration = "com.google.android.c2dm.intent.REGISTRATION";
		internal const string ActionReceive = "com.google.android.c2dm.intent.RECEIVE";
		const string RegistrationIdKey = "push_registration_id";

		public static string GetRegistrationId(Context context)
		{
			return PreferenceManager.GetDefaultSharedPreferences(context).GetString(RegistrationIdKey, "");
		}

		internal static void SetRegistrationId(Context context, string registrationId)
		{
			PreferenceManager.GetDefaultSharedPreferences(context).Edit().PutString(RegistrationIdKey, registrationId).Commit();
		}

		public static void Register(Context context, params string[] senderIds)
		{
			Intent intent = new Intent(ActionRegistration);
			intent.PutExtra("registration_id", string.Join("-", Build.Manufacturer, Build.Product, Build.Model, context.PackageName));
			new Handler().Post(() => Broadcast(context, intent));
		}

		public static void UnRegister(Context context)
		{
			Intent intent = new Intent(ActionRegistration);
			intent.PutExtra("unregistered", GetRegistrationId(context));
			new Handler().Post(() => Broadcast(context, intent));
		}

		/// <summary>The push service hands a message with these extras to the app.</summary>
		public static void Deliver(Context context, Bundle extras)
		{
			Intent intent = new Intent(ActionReceive);
			foreach (string key in extras.KeySet())
				intent.PutExtra(key, extras.GetString(key));
			Broadcast(context, intent);
		}

		/// <summary>Sends the intent to the app's push receiver, as the push service would.</summary>
		static void Broadcast(Context context, Intent intent)
		{
			// The receiver is found by reflection as the first concrete subclass of
			// PushHandlerBroadcastReceiverBase, not through a broadcast registered in the
			// manifest.
			Type receiver = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
				.First(t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(PushHandlerBroadcastReceiverBase<>));
			((BroadcastReceiver)Activator.CreateInstance(receiver)).OnReceive(context, intent);
		}
	}

	public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase, new()
	{
		public override void OnReceive(Context context, Intent intent)
		{
			new TService().Handle(context, intent);
		}
	}

	public abstract class PushHandlerServiceBase : IntentService
	{
		protected string[] SenderIds;

		protected PushHandlerServiceBase(params string[] senderIds)
		{
			SenderIds = senderIds;
		}

		internal void Handle(Context context, Intent intent)
		{
			if (intent.Action == PushClient.ActionRegistration)
			{
				string unregistered = intent.GetStringExtra("unregistered");
				if (unregistered != null)
				{
					PushClient.SetRegistrationId(context, "");
					OnUnRegistered(context, unregistered);
				}
				else
				{
					string registrationId = intent.GetStringExtra("registration_id");
					PushClient.SetRegistrationId(context, registrationId);
					OnRegistered(context, registrationId);
				}
			}
			else
			{
				OnMessage(this, intent);
			}
		}

		protected override void OnHandleIntent(Intent intent)
		{
			Handle(this, intent);
		}

		protected abstract void OnRegistered(Context context, string registrationId);
		protected abstract void OnUnRegistered(Context context, string registrationId);
		protected abstract void OnMessage(Context context, Intent intent);
		protected abstract void OnError(Context context, string errorId);

		protected virtual bool OnRecoverableError(Context context, string errorId)
		{
			return true;
		}
	}
}
