/*
 * Opens a URL outside the app: the activity starts an ACTION_VIEW intent on the parsed URI, and
 * Android picks an installed app that handles that scheme, such as a browser.
 */
using System;
using MonoCross;
using MonoCross.Contrib;
using MonoCross.Utilities;
using MonoCross.Utilities.Serialization;
using System.Linq.Expressions;
using MonoCross.Navigation;
using Android.Content;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.OS;
using Android.Graphics;
using Android.Text.Method;
using Android.Telephony;
using Android.Net;
using Android.Preferences;
using Android.Graphics.Drawables;

namespace QuizzleMe.MD.Util
{
	internal class ActivityHelper
    {
        public static void StartBrowserActivity(Activity Activity, string Url)
        {
            Activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(Url)));
        }
    }
}
