/*
 * Enums that describe screen states and menu choices. Most screens get a StateType enum with
 * Create and View members plus the events that screen handles, such as CategorySelected or
 * PurchaseFailed. Option enums list the choices a menu offers, and WinLoseDraw, PlayerOpponent and
 * PowerUpState describe game outcomes and power-up availability. No member has an explicit value,
 * so each enum is numbered from zero in declaration order, and inserting a member shifts every
 * later number.
 */
using System;

namespace WeldaVik.Model {
    #region Loading Data Hook Mangement

    #region Add a New Login Data Load
    public enum FacebookAuthorizeStateType {
        Create,
        View
    }

    public enum CreateUserStateType {
        Create,
        View,
        Update,
        Updating
    }

    public enum FeedbackStateType {
        Create,
        View,
        Submit
    }

    public enum FriendListStateType {
        Create,
        View,
        FriendSelected,
        LoadFriendsFailed,
        NewGameSuccess,
        NewGameFailed
    }

    public enum GameReadyType {
        Ready,
        Waiting,
        Continue,
        Abort
    }

    public enum LeaderboardStateType {
        Create,
        View,
        GetWorldLeaders,
        GetNationalLeaders,
        GetCurrentUserPositionContextLeaderboard,
        GetFriendsLeaderboard,
        LoginFacebook
    }

    // Very similar to CreateUserController - new users are prompted to login if they use the back
    // button - need to move into the correct Login Data Load view and let them switch to Create User
    public enum LoginUserStateType {
        Create,
        View,
        Login,
        IncorrectDetails
    }

    /// <summary>
    /// The largest enum in this file, with twelve members running from Create (0) to
    /// PlayRandomSelected (11).
    /// </summary>
    public enum MainMenuStateType {
        Create,
        View,
        Update,
        UpdateComplete,
        GameSelected,
        GameDiscuss,
        PlayCategory,
        LeaderboardCategory,
        ChallengeCategory,
        SinglePlayerSelected,
        PlayFriendSelected,
        PlayRandomSelected
    }

    #endregion Add a New Login Data Load

    #region Add a New Login Data Load

    /// <summary>
    /// Two display levels that line up with the CategorySelected and SubCategorySelected members of
    /// MultiplayerCategoryStateType.
    /// </summary>
    public enum MultiplayerCategoryDisplayMode { Categories, SubCategories }

    public enum MultiplayerCategoryStateType {
        Create,
        Resume,
        View,
        CategorySelected,
        SubCategorySelected,
        BuyProRequired,
        BuyProSelected
    }

    #endregion Add a New Login Data Load

    #region Add a New Login Data Load

    /// <summary>
    /// Has no plain Create member; creation is split into CreateSubmit (0) and CreateView (1).
    /// </summary>
    public enum MultiplayerResultsStateType {
        CreateSubmit,
        CreateView,
        View,
        NextButtonPressed
    }

    public enum OptionsMenuStateType {
        Create,
        View,
        OptionSelected
    }

    /// <summary>
    /// Numbered in declaration order: Leaderboard is 0, Settings is 3 and Help is 6.
    /// </summary>
    public enum OptionsMenuOptions {
        Leaderboard,
        Profile,
        Credits,
        Settings,
        MyResults,
        Feedback,
        Help
    }

    public enum PlayerOpponent {
        Player,
        Opponent
    }

    public enum PowerUpState {
        Available,
        Unavailable,
        InsufficentCoins,
        Used
    }

    public enum ProfileStateType {
        Create,
        View,
        UploadImage,
        DataChanged,
        LogOut,
        FacebookSelected
    }

    public enum QuizGameCommentsStateType {
        Create,
        View,
        Submit
    }

    public enum QuizGameResultStateType {
        Create,
        Continue,
        View
    }

    #endregion Add a New Login Data Load

    #region Add a New Login Data Load

    /// <summary>
    /// Eight states from Create (0) to QuizFinished (7); unlike most state enums here, Resume and
    /// Stop sit between Create and View.
    /// </summary>
    public enum QuizQuestionStateType {
        Create,
        Resume,
        Stop,
        View,
        QuestionStarted,
        StartTimer,
        QuestionAnswered,
        QuizFinished
    }

    /// <summary>
    /// Same members as SelectOpponentByContactsStateType plus InviteFailed, which makes CreateGame
    /// 5 here but 4 there, so a numeric cast between the two does not map CreateGame.
    /// </summary>
    public enum SelectOpponentByFacebookStateType {
        Create,
        View,
        Invite,
        InviteComplete,
        InviteFailed,
        CreateGame
    }


    public enum SelectOpponentByContactsStateType {
        Create,
        View,
        Invite,
        InviteComplete,
        CreateGame
    }

    #endregion Add a New Data Load

    #region Add a New Login Data Load
    public enum SelectOpponentByUsernameStateType {
        Create,
        View,
        Search,
        SearchComplete,
        OpponentSelected,
        OpponentInvited
    }

    /// <summary>
    /// Random is 0 and Contacts is 3, in declaration order.
    /// </summary>
    public enum SelectOpponentOption {
        Random,
        UsernameEmail,
        Facebook,
        Contacts
    }

    public enum SelectOpponentStateType {
        Create,
        View,
        OptionSelected,
        FriendSelected,
        GameSelected,
        Update
    }

    public enum SettingsMenuOptions {
        SoundEffects,
        Animations,
        Debug
    }
    public enum SettingsMenuStateType {
        Create,
        View,
        OptionSelected
    }

    /// <summary>
    /// Numbered from Create (0) through GetProducts (1) and RequestPurchase (4) to Timeout (7).
    /// </summary>
    public enum ShopStateType {
        Create,
        GetProducts,
        RecievedProducts,
        View,
        RequestPurchase,
        PurchaseComplete,
        PurchaseFailed,
        Timeout
    }
    public enum SinglePlayerCategoryStateType {
        Create,
        View,
        CategorySelected
    }
    #endregion Add a New Data Load

    #region Add a New Login Data Load

    // This model is virtually identical to MultiplayerResultStateType
    public enum SinglePlayerResultsStateType {
        /// <summary>
        /// Unlike MultiplayerResultsStateType, this enum has one Create member instead of
        /// CreateSubmit and CreateView, so NextButtonPressed is 2 here but 3 there.
        /// </summary>
        Create,
        View,
        NextButtonPressed
    }

    public enum SinglePlayerSubCategoryStateType {
        Create,
        View,
        PlayCategory,
        ChallengeCategory,
        LeaderboardCategory
    }

    #endregion Add a New Data Load

    #region Add a New Login Data Load

    public enum StartQuizStateType {
        Create,
        Loading,
        View,
        StartQuiz,
        Error
    }
    /// <summary>
    /// The only state enum here with neither Create nor View; its four members run from Startup (0)
    /// to Loaded (3).
    /// </summary>
    public enum StartupStateType {
        Startup,
        UpdateRequired,
        NoInternet,
        Loaded
    }
    public enum TestMenuViewSelectStateType {
        Create,
        View
    }

    public enum WebContentStateType {
        Create,
        View
    }
    public enum WelcomeOptions {
        Login,
        CreateUser,
        Facebook
    }
    public enum WelcomeStateType {
        Create,
        View,
        OptionSelected
    }

    #endregion Add a New Data Load

    public enum WinLoseDraw {
        Win,
        Lose,
        Draw
    }
    #endregion Loading Data Hook Mangement
}
