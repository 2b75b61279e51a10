/*
 * Platform name strings that PushNotificationSettings compares case-sensitively to choose a device
 * id list.
 */
using System;

namespace QuizzleMeData
{
    public class QuizzleMeConstants
    {
        public static String PlatformiOS = "iOS";
        public static String PlatformAndroid = "Android";
        public static String PlatformWindowsPhone = "WindowsPhone";
        public static String PlatformSilverlight = "Silverlight";
    }
}
