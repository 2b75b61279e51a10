using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Util;

using WeldaVik.Util.MD.Notifications;
using Android.Preferences;

namespace QuizzleMe.MD.Util
{
    // Register for the C2DM and GCM messages
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new string[] { "com.google.android.gcm.intent.RETRY" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
    {
        // Sender ids passed to the base service for push registration.
        public static string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" };

        public const string TAG = "QuizzleMe";
    }

    // Handle Push Messages (for C2DM and for GCM)
    [Service] // Must use the service tag
    public class PushHandlerService : PushHandlerServiceBase
    {
        public PushHandlerService() : base(PushHandlerBroadcastReceiver.SENDER_IDS) { }

        private string UserId
        {
            get { 
            	var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                return prefs.GetString("CurrentUserID", "");
            }
        }

        /// <summary>
        /// Both fields start empty or at service creation and are reset whenever the service is
        /// recreated.
        /// </summary>
        private string PreviousMessage = "";
        private DateTime PreviousMessageRecieved = DateTime.Now;

        // called when Android device receives a GCM registration ID response
        protected override void OnRegistered(Context context, string registrationId)
        {
            Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Registered: " + registrationId);

            /*  Add a Client Device object */
            WeldaVik.Util.DeviceInfo.GetInstance().AddPushNotificationDeviceId(registrationId);
        }

        // called when a C2DM / GCM registration ID unregistered
        protected override void OnUnRegistered(Context context, string registrationId)
        {
            Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Unregistered: " + registrationId);
        }

        // called when your server sends a message to Google Messaging for Android (GCM), and Google passes the message on to the device
        protected override void OnMessage(Context context, Intent intent)
        {
            Log.Info(PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");

            try{
            
	            // Pushes without extras are ignored.
	            if( intent != null && intent.Extras != null ) 
	            {
		            createNotification( new NotificationObject()
					{	
						Title = intent.Extras.GetString("title"),
						Message = intent.Extras.GetString("message"),
						Badge = Convert.ToInt32( intent.Extras.GetString("badge") ),
						Id = Convert.ToInt32( intent.Extras.GetString("type") ),
						UserId = intent.Extras.GetString("id")
					});
	            }

    	    }catch(Exception ex){
    	    	Log.Debug (PushHandlerBroadcastReceiver.TAG, ex.Message );
    	    	Log.Debug (PushHandlerBroadcastReceiver.TAG, ex.StackTrace.ToString() );
    	    }
        }

        // called when the system determines that an error occurred
        // NOTE: to support GCM retry, return TRUE if the error is recoverable.
        protected override bool OnRecoverableError(Context context, string errorId)
        {
            Log.Warn(PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);
            return base.OnRecoverableError(context, errorId);
        }

        // called when registration or unregistration, or if a recoverable error occurs, to return the error that occurred
        protected override void OnError(Context context, string errorId)
        {
            Log.Error(PushHandlerBroadcastReceiver.TAG, "GCM Error: " + errorId);
        }
        
        private void createNotification(NotificationObject no)
        {      
        	try{
		        // Shown only to the user the message names, unless Id is above 99, which goes to
		        // anyone. UserId is empty when nobody has signed in, so targeted pushes are then
		        // dropped.
		        if( UserId.Equals( no.UserId ) || no.Id > 99){
		        	NotificationManager manager = this.GetSystemService (Context.NotificationService) as NotificationManager;
		        
		            Intent intent = new Intent(this, typeof(SplashScreenActivity));
		            intent.AddFlags(ActivityFlags.NewTask);	
		 
		            Notification notification = new Notification(Resource.Drawable.icon,no.Title);
		            notification.Defaults = NotificationDefaults.All;
		            notification.Flags = NotificationFlags.AutoCancel;
		            // Tapping opens the splash screen, which restarts the normal startup
		            // navigation.
		            notification.SetLatestEventInfo(this, no.Title, no.Message, PendingIntent.GetActivity(this, 0, intent, 0));
		            
		            // Ids below 100 all share the same notification id
		            int id = no.Id;
		            // Ids under 100 overwrite one shared notification; e.g. types 3 and 7 both
		            // post as id 1, while 150 keeps its own.
		            if( id < 100 )
		            	id = 1;
		            	
		            manager.Notify (id, notification);
		        }
           }catch(Exception ex){
    	    	Log.Debug (PushHandlerBroadcastReceiver.TAG, ex.Message );
    	    	Log.Debug (PushHandlerBroadcastReceiver.TAG, ex.StackTrace.ToString() );
    	    }
        }
    }
    public class NotificationObject
    {
    	public String Title { get; set; }
    	public String Message { get; set; }
    	public int Badge { get; set; }
    	public int Id { get; set; }
    	public string UserId { get; set; }
    }
}
