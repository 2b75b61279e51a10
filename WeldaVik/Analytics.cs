/*
 * Abstract base for analytics trackers. One subclass instance is registered in a static field, and
 * callers fetch it through GetInstance. Each subclass supplies page, event and UTM tracking. The
 * constructor captures the ApplicationContext singleton at construction time, so the context must
 * be registered before any tracker is built, or that field stays null.
 */
using System;

using QuizzleMeData;

using WeldaVik.Util;

namespace WeldaVik
{
    public class AnalyticsConfig
    {
        public string AppName;
        public string AccountId;
        public bool Debug;
        public int IntervalSeconds = 20;
    }

    public abstract class Analytics
    {
        protected ApplicationContext ApplicationContext;
        protected AnalyticsConfig AnalyticsConfig;

        protected static Logger Log = Logger.GetLogger(typeof(Analytics).Name);
        protected static Analytics Instance;
        public static String DeepLinkUrl;
        
        public abstract void TrackPage(string Page);
        public abstract void TrackEvent(TrackingCategory Event, string ExtraInfo);
        public abstract void TrackEvent(TrackingCategory Event, TrackingEventDialogAction Action, string ExtraInfo);
        public abstract void TrackEvent(TrackingCategory Event, string QuizCategory, string QuizName);
        public abstract QuizzleMeData.QuizUserUtmInfo TrackUtm();

        public static Analytics GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Returns null when no tracker is registered or when the registered one is not a T,
        /// because the `as` cast fails quietly.
        /// </summary>
        public static T GetInstance<T>() where T : Analytics
        {
            return Instance as T;
        }

        public static void RegisterInstance(Analytics instance)
        {
            Instance = instance;            
        }

        public Analytics(AnalyticsConfig Config)
        {
            this.ApplicationContext = ApplicationContext.GetInstance();
            this.AnalyticsConfig = Config;
        }
    }
}
