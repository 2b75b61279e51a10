/*
 * Keeps a user's push-notification registration ids in one list per mobile platform, plus a
 * HasNotificationIds flag. Each method picks the list by exact, case-sensitive comparison of the
 * platform name with the QuizzleMeConstants strings; any other name, including Silverlight,
 * matches no list, and a null name throws. Add and Remove check ContainsPushNotificationId first
 * and then recompute the flag from all three list counts, so the flag stays in step only while the
 * lists change through these two methods.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class PushNotificationSettings
    {
        /// <summary>
        /// Set by Add and Remove to true when any of the three lists is non-empty; editing the
        /// public lists directly does not update it.
        /// </summary>
        public bool HasNotificationIds { get; set; }
        public IList<string> iOSPushNotificationIds = new List<string>();
        public IList<string> AndroidPushNotificationIds = new List<string>();
        public IList<string> WindowsPhonePushNotificationIds = new List<string>();

        /// <summary>
        /// Returns the live list held in the field, so adding to it skips the duplicate check and
        /// the flag; an unknown platform gives null.
        /// </summary>
        public IList<string> GetPushNotificationIds(string Platform)
        {
            if(Platform.CompareTo(QuizzleMeConstants.PlatformiOS) == 0)
            {
                return iOSPushNotificationIds;
            }
            else if(Platform.CompareTo(QuizzleMeConstants.PlatformAndroid) == 0)
            {
                return AndroidPushNotificationIds;
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformWindowsPhone) == 0)
            {
                return WindowsPhonePushNotificationIds;
            }

            return null;
        }

        public bool ContainsPushNotificationId(string Platform, string NotificationId)
        {
            if (Platform.CompareTo(QuizzleMeConstants.PlatformiOS) == 0)
            {
                return this.iOSPushNotificationIds.Contains(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformAndroid) == 0)
            {
                return this.AndroidPushNotificationIds.Contains(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformWindowsPhone) == 0)
            {
                return this.WindowsPhonePushNotificationIds.Contains(NotificationId);
            }

            return false;
        }

        /// <summary>
        /// A duplicate id is ignored; for an unknown platform nothing is added but the flag is
        /// still recomputed.
        /// </summary>
        public void AddPushNotificationId(string Platform, string NotificationId)
        {
            if (ContainsPushNotificationId(Platform, NotificationId))
                return;

            if (Platform.CompareTo(QuizzleMeConstants.PlatformiOS) == 0)
            {
                this.iOSPushNotificationIds.Add(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformAndroid) == 0)
            {
                this.AndroidPushNotificationIds.Add(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformWindowsPhone) == 0)
            {
                this.WindowsPhonePushNotificationIds.Add(NotificationId);
            }

            this.HasNotificationIds = this.iOSPushNotificationIds.Count > 0 || this.AndroidPushNotificationIds.Count > 0 || this.WindowsPhonePushNotificationIds.Count > 0;
        }

        /// <summary>
        /// Returns early when the id is not registered, so an absent id or unknown platform leaves
        /// the lists and flag untouched.
        /// </summary>
        public void RemovePushNotificationId(string Platform, string NotificationId)
        {
            if (!ContainsPushNotificationId(Platform, NotificationId))
                return;

            if (Platform.CompareTo(QuizzleMeConstants.PlatformiOS) == 0)
            {
                this.iOSPushNotificationIds.Remove(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformAndroid) == 0)
            {
                this.AndroidPushNotificationIds.Remove(NotificationId);
            }
            else if (Platform.CompareTo(QuizzleMeConstants.PlatformWindowsPhone) == 0)
            {
                this.WindowsPhonePushNotificationIds.Remove(NotificationId);
            }

            this.HasNotificationIds = this.iOSPushNotificationIds.Count > 0 || this.AndroidPushNotificationIds.Count > 0 || this.WindowsPhonePushNotificationIds.Count > 0;
        }
    }
}
