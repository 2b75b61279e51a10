/*
 * Fills the shared device description from Android build and locale values, and registers push
 * notification ids for the current user, saving the user's settings to the server only when a new
 * id is added.
 */
using System;
using Android.OS;
using WeldaVik.Services;
using QuizzleMeData;

namespace WeldaVik.Util.MD
{
    public class DeviceInfoMD : DeviceInfo
    {
        public DeviceInfoMD()
        {
            DeviceType = "Android";
            Manufacturer = Build.Manufacturer;
            Make = Build.Product; 
            Model = Build.Model;
            OSVersion = Build.VERSION.Release; 
            LanguageCode = Java.Util.Locale.Default.Language.ToUpper();
            CountryCode = Java.Util.Locale.Default.Country.ToUpper();

            //weird thing with the country power that be don't know why
            if (CountryCode == "GB")
            {
                CountryCode = "UK";
            }

            // Joins the five fields with '|', giving for example
            // Android|maker|product|model|release.
            this.DeviceId = string.Format("{0}|{1}|{2}|{3}|{4}",DeviceType,Manufacturer,Make,Model,OSVersion);
        }

        public override void AddPushNotificationDeviceId(string DeviceId)
        {
            // Inside this method DeviceId is the parameter, which hides the DeviceId property set
            // in the constructor.
            ApplicationContext ApplicationContext = ApplicationContext.GetInstance();
            PushNotificationSettings PushNotificationSettings = ApplicationContext.QuizUser.PushNotificationSettings;
            // Skipping known ids means repeated calls with the same id make no server request.
            if (PushNotificationSettings.ContainsPushNotificationId(DeviceType,DeviceId) == false)
            {
                PushNotificationSettings.AddPushNotificationId(DeviceType, DeviceId);
                QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance().SaveQuizUserData(null, PushNotificationSettings, (r) =>
                {
                    var res = r.Status;
                    return;
                });
            }
        }
    }
}
