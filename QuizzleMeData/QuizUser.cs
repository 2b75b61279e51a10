/*
 * Models a player account as one root object with nested credentials, profile, wallet, settings,
 * push registrations, statistics and campaign attribution. The constructor creates every nested
 * part except the two UTM records, which stay null until set. Setting CurrentUtmInfo also fills
 * FirstUtmInfo the first time a non-null value arrives, so the earliest campaign is kept while
 * later ones replace only the current one.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class QuizUser
    {
        public string Id { get; set; }
        public UserCredentials Credentials { get; set; }
        public QuizUserProfile Profile { get; set; }
        public QuizUserWallet Wallet { get; set; }
        public QuizUserSettings Settings { get; set; }
        public PushNotificationSettings PushNotificationSettings { get; set; }
        public QuizUserBasicStatistics Statistics { get; set; }
        public QuizUserUtmInfo FirstUtmInfo { get; set; }
        protected QuizUserUtmInfo _currentUtmInfo { get; set; }
        public QuizUserUtmInfo CurrentUtmInfo
        {
            get
            {
                return _currentUtmInfo;
            }
            set
            {
                _currentUtmInfo = value;
                // FirstUtmInfo is filled only while null; setting campaign A and then B leaves
                // First as A and Current as B, and setting null first leaves First null.
                if (FirstUtmInfo == null) FirstUtmInfo = value;
            }
        }
        public DateTime EntryTime { get; set; }

        public QuizUser()
        {
            Credentials = new UserCredentials();
            Profile = new QuizUserProfile();
            Wallet = new QuizUserWallet();
            Settings = new QuizUserSettings();
            PushNotificationSettings = new PushNotificationSettings();
            Statistics = new QuizUserBasicStatistics();
        }
    }

    public class UserCredentials
    {
        public string Username { get; set; }
        public string Email { get; set; }
        public string PasswordHash { get; set; }
        public string CountryCode { get; set; }
        public string LanguageCode { get; set; }
        public string DeviceId { get; set; }
        public string FacebookId { get; set; }
        public string FacebookToken { get; set; }
        public DateTime LastLoginTime { get; set; }
        public DateTime LastAccessTime { get; set; }
        public string AuthToken { get; set; }
        public string GUID { get; set; }
        public UserStatus Status { get; set; }
    }

    public class QuizUserProfile
    {
        public string DisplayName { get; set; }
        public string ProfileImageUrl { get; set; }
        public UserGender Gender { get; set; }
        public int BirthYear { get; set; }
    }

    public class QuizUserWallet
    {
        public long Coins { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<String> PurchasedDurableProducts = new List<String>();
    }

    public class QuizUserSettings
    {
        public long QuizInterruptionsPerQuiz { get; set; }
    }

    public class QuizUserUtmInfo
    {
        public string Campaign { get; set; }
        public string Source { get; set; }
        public string Medium { get; set; }
        public string Term { get; set; }
        public string QuizUserId { get; set; }
        public string Device { get; set; }
        public DateTime DateAdded { get; set; }
        public bool NewUser { get; set; }
    }
}
