using System;
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik
{
    public class QuizzleMeMobileConstants
    {
        /// <summary>
        /// Relative path under the app's storage for the saved user state.
        /// </summary>
        public static string CURRENT_USERSTATE_FILENAME = @"State/CurrentUserState.dat";

        /// <summary>
        /// Keys for parameters passed between view controllers. The CATEGORYID and CATEGORY keys
        /// start with CONTROLLER_ rather than VIEWCONTROLLER_, and since both sides look up the
        /// same string, the text must stay exactly as it is.
        /// </summary>
        public static string VIEWCONTROLLER_PARAMETER_CATEGORYID = @"CONTROLLER_PARAMETER_CATEGORYID";
        public static string VIEWCONTROLLER_PARAMETER_CATEGORY = @"CONTROLLER_PARAMETER_CATEGORY";
        public static string VIEWCONTROLLER_PARAMETER_SUBCATEGORYID = @"CONTROLLER_PARAMETER_SUBCATEGORYID";
        public static string VIEWCONTROLLER_PARAMETER_SUBCATEGORY = @"CONTROLLER_PARAMETER_SUBCATEGORY";
        public static string VIEWCONTROLLER_PARAMETER_STATETYPE = @"VIEWCONTROLLER_PARAMETER_STATETYPE";
        public static string VIEWCONTROLLER_PARAMETER_ANSWERS = @"VIEWCONTROLLER_PARAMETER_ANSWERS";
        public static string VIEWCONTROLLER_PARAMETER_ACTIVEGAMES = @"VIEWCONTROLLER_PARAMETER_ACTIVEGAMES";
        public static string VIEWCONTROLLER_PARAMETER_ANSWERTIMES = @"VIEWCONTROLLER_PARAMETER_ANSWERTIMES";
        public static string VIEWCONTROLLER_PARAMETER_CORRECTANSWERS = @"VIEWCONTROLLER_PARAMETER_CORRECTANSWERS";
        public static string VIEWCONTROLLER_PARAMETER_QUIZ = @"VIEWCONTROLLER_PARAMETER_QUIZ";
        public static string VIEWCONTROLLER_PARAMETER_QUIZID = @"VIEWCONTROLLER_PARAMETER_QUIZID";
        public static string VIEWCONTROLLER_PARAMETER_QUIZNAME = @"VIEWCONTROLLER_PARAMETER_QUIZNAME";
        public static string VIEWCONTROLLER_PARAMETER_QUESTIONS = @"VIEWCONTROLLER_PARAMETER_QUESTIONS";
        public static string VIEWCONTROLLER_PARAMETER_OPPONENTID = @"VIEWCONTROLLER_PARAMETER_OPPONENTID";
        public static string VIEWCONTROLLER_PARAMETER_WEBCONTENTURL = @"VIEWCONTROLLER_PARAMETER_WEBCONTENTURL";
        public static string VIEWCONTROLLER_PARAMETER_NEXTURL = @"VIEWCONTROLLER_PARAMETER_NEXTURL";
        public static string VIEWCONTROLLER_PARAMETER_NEXTPARAMETERS = @"VIEWCONTROLLER_PARAMETER_NEXTPARAMETERS";
        public static string VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE = @"VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE";

        /// <summary>
        /// Placeholder values that must be replaced with real identifiers before ads are shown.
        /// </summary>
        public static string ADMOB_UNITID = @"YOUR_ADMOB_UNIT_ID";
        public static string ANDROID_ADMOB_UNITID = @"YOUR_ANDROID_ADMOB_UNIT_ID";
        /// <summary>
        /// Used in Game to decide whether an opponent counts as online.
        /// </summary>
        public static TimeSpan USER_ONLINE_TIMEOUT = TimeSpan.FromMinutes(20);
        /// <summary>
        /// How long an invitation stays valid; 14 days after sending it has expired.
        /// </summary>
        public static TimeSpan INVITEUSER_INVITE_TIMEOUT = TimeSpan.FromDays(14);
        /// <summary>
        /// Minimum gap between two alerts about an application update.
        /// </summary>
        public static TimeSpan APPLICATION_UPDATE_ALERT_TIMEOUT = TimeSpan.FromDays(5);

        #region IOS
        /// <summary>
        /// Names of notifications used by the iOS in-app purchase flow.
        /// </summary>
        public static string InAppPurchaseManagerRequestFailedNotification = @"InAppPurchaseManagerRequestFailedNotification";
        public static string InAppPurchaseManagerProductsFetchedNotification = @"InAppPurchaseManagerProductsFetchedNotification";

        #endregion
        /// <summary>
        /// MIME types that mark whether a quiz resource is an image or audio.
        /// </summary>
        public static string RESOURCEMIME_IMAGE = @"image/jpeg";
        public static string RESOURCEMIME_AUDIO = @"audio/mpeg";

        /// <summary>
        /// The demo config dispatches every 5 seconds and the live config every 20.
        /// </summary>
        public static AnalyticsConfig AnalyticsConfigDemo = new AnalyticsConfig
                                                            {
                                                                AppName = @"QuizzleMeDemo",
                                                                AccountId = @"YOUR_ANALYTICS_DEMO_ACCOUNT_ID",
                                                                Debug = false,
                                                                IntervalSeconds = 5
                                                            };

        public static AnalyticsConfig AnalyticsConfigLive = new AnalyticsConfig
                                                            {
                                                                AppName = @"QuizzleMe",
                                                                AccountId = @"YOUR_ANALYTICS_LIVE_ACCOUNT_ID",
                                                                Debug = false,
                                                                IntervalSeconds = 20
                                                            };

        /// <summary>
        /// One subscription product, with a separate store code for each platform and a shared
        /// ProductCode.
        /// </summary>
        public static ProductItemConfig QuizzleMeProProductItemConfig = new ProductItemConfig
                                                                        {
                                                                            AndroidProductCode = @"quizzleme_pro_android",
                                                                            iOSProductCode = @"QUIZZLEME_PRO_IOS",
                                                                            Name = @"Quizzle Me Pro",
                                                                            ProductCode = @"QUIZZLEME_PRO",
                                                                            ProductType = ProductItemType.Durable
                                                                        };

        /// <summary>
        /// Category ids are string keys "1" to "9"; lookups have to use the string form.
        /// </summary>
        public static Dictionary<string, string> QuizCategories = new Dictionary<string, string>
                                                                  {
                                                                      {@"1", @"General Knowledge"},
                                                                      {@"2", @"Geography"},
                                                                      {@"3", @"History"},
                                                                      {@"4", @"Sport"},
                                                                      {@"5", @"TV & Film"},
                                                                      {@"6", @"Music"},
                                                                      {@"7", @"Celebrities"},
                                                                      {@"8", @"Science & Nature"},
                                                                      {@"9", @"Pot Luck"},
                                                                  };
    }
}
