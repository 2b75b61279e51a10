/*
 * Defines the string keys that name each navigable view, kept in one class so callers share
 * identical spellings. The values are free text: some contain spaces, some repeat the constant
 * name, and none carry a scheme or path.
 */
namespace WeldaVik
{
    public class NavigationUrl
    {
        /// <summary>
        /// These are const, so their values are copied into each referencing assembly at compile
        /// time; changing one requires rebuilding those callers too.
        /// </summary>
        public const string TestMenuViewSelectUrl = @"Test Menu View Select";
        public const string StartupUrl = @"Startup";
        public const string CreateUserUrl = @"Create User";
        public const string LoginUserUrl = @"Login User";
        public const string WelcomeUrl = @"Welcome";
        public const string MainMenuUrl = @"Main Menu";
        /// <summary>
        /// Here the value equals the constant name, unlike the spaced labels above; all values in
        /// the class are distinct.
        /// </summary>
        public const string SinglePlayerCategoryUrl = @"SinglePlayerCategoryUrl";
        public const string SinglePlayerSubCategoryUrl = @"SinglePlayerSubCategoryUrl";
        public const string MultiplayerCategoryUrl = @"MultiplayerCategoryUrl";
        public const string StartQuizUrl = @"Start Quiz";
        public const string QuizQuestionUrl = @"Quiz Question";
        public const string MultiplayerResultsUrl = @"MultiplayerResults";
        public const string SinglePlayerResultsUrl = @"SinglePlayerResults";
        public const string QuizGameResultsUrl = @"QuizGame Results";
        public const string QuizGameCommentsUrl = @"QuizGame Comments";
        public const string FeedbackUrl = @"Feedback";
        public const string WebContentUrl = @"Web Content";
        public const string LeaderboardUrl = @"LeaderboardUrl";
        public const string OptionsMenuUrl = @"Options Menu";
        public const string SettingsMenuUrl = @"Settings Menu";
        public const string ProfileUrl = @"Profile";
        public const string ShopUrl = @"Shop";
        public const string SelectOpponentUrl = @"Select Opponent";
        public const string SelectOpponentByUsernameUrl = @"Select Opponent By Username";
        public const string SelectOpponentByContactsUrl = @"Select Opponent By Contacts";
        public const string SelectOpponentByFacebookUrl = @"Select Opponent By Facebook";
        public const string FacebookAuthorizeView = @"Facebook Authorize View";
    }
}
