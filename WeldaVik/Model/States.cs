/*
 * Groups the per-view state objects that views share during navigation. Each view state derives
 * from BaseState, parameterised by its own state-type enum, and adds the fields that view reads or
 * sets; UserState instead derives from MXModel and holds credentials. The classes hold data only
 * and contain no logic.
 */
using System;
using MonoCross.Navigation;
using WeldaVik.Services;
using WeldaVik.Model;
using QuizzleMeData;
using WeldaVik.Util;
using System.Collections.Generic;

namespace WeldaVik.Model
{
    public class UserState : MXModel
    {
        public string Username;
        public string Password;
    }

    #region Start Quiz View State.
    /// <summary>
    /// Holds the username and password as plain public strings; it derives from MXModel, not
    /// BaseState.
    /// </summary>
    public class StartQuizState : BaseState<StartQuizStateType>
    {
        public bool IsContinue;
        public bool HasImages;
        public bool HasAudio;
        public string QuizName;
        public PowerUps SelectedPowerUp;
        /// <summary>
        /// Initialised to an empty list so callers can add URLs without a null check.
        /// </summary>
        public List<string> ResourceUrls = new List<string>();
        public GameMode GameMode;

        public Quiz Quiz;
        public string QuizCategoryId;
        public QuizSubCategory QuizSubCategory;
        public string OpponentName;
        public string OpponentCountryCode;
        public string OpponentImageUrl;
        public string PlayerImageUrl;
        public int SlowTimeCost;
        public int TakeTwoCost;
        public PowerUpState SlowTimeState;
        public PowerUpState TakeTwoState;
    }
    #endregion

    #region Select Opponent View State
    public class SelectOpponentState : BaseState<SelectOpponentStateType>
    {
        /// <summary>
        /// Both lists start empty rather than null, so they can be counted or iterated before any
        /// data is loaded.
        /// </summary>
        public List<QuizUserInfo> Opponents = new List<QuizUserInfo>();
        public List<Game> ActiveGames = new List<Game>();
        public SelectOpponentOption SelectedOption;
        public string SelectedQuizUserId;
        public Game SelectedGame;
        public int CurrentGamesCount;
    }
    #endregion

    #region Welcome View State

    public class WelcomeState : BaseState<WelcomeStateType>
    {
        public WelcomeOptions SelectedOption;
    }


    #endregion

    #region Web Content View State
    public class WebContentState : BaseState<WebContentStateType>
    {
        public string WebContentUrl;
    }
    #endregion

    #region Settings Menu View State
    public class SettingsMenuState : BaseState<SettingsMenuStateType>
    {
        public SettingsMenuOptions SelectedOption;
        public string Version;
        public string DownloadUrl;
    }
    #endregion

    #region Shop View State
    public class ShopState : BaseState<ShopStateType>
    {
        /// <summary>
        /// Unlike the lists elsewhere here, the dictionary is not initialised and stays null until
        /// assigned.
        /// </summary>
        public Dictionary<string, ShopProduct> Products;
        public string PurchaseProductCode;
    }
    #endregion

    #region Single Player Category View State.
    public class SinglePlayerCategoryState : BaseState<SinglePlayerCategoryStateType>
    {
        public int SelectedCategoryIndex;
        /// <summary>
        /// Left uninitialised, so it is null until a list is assigned.
        /// </summary>
        public List<QuizCategory> Categories;
    }
    #endregion

    #region Single Player Sub Category State
    public class SinglePlayerSubCategoryState : BaseState<SinglePlayerSubCategoryStateType>
    {
        public string CategoryName;
        public string CategoryDescription;
        public List<HotTopic> Categories;
        public HotTopic SelectedSubCategory;
    }
    #endregion

    #region Single Player Results View State.
    public class SinglePlayerQuestionResultDetails
    {
        public string Question;
        public int CorrectAnswer;
        /// <summary>
        /// Answer and time default to -1 instead of 0, so a record whose answer was never set
        /// differs from one holding 0.
        /// </summary>
        public int PlayerAnswer = -1;
        public int PlayerAnswerTime = -1;
        public int PlayerPoints;
        public bool PlayerUsedFreePass;
    }

    public class SinglePlayerResultsState : BaseState<SinglePlayerResultsStateType>
    {
        public string PlayerImageUrl;
        public int PlayerTotalPoints;
        public string CategoryName;
        public PowerUps PlayerPowerUp;
        public int CoinsEarned;
        /// <summary>
        /// Fixed at five slots; each element is null until a result object is stored in it.
        /// </summary>
        public SinglePlayerQuestionResultDetails[] Results = new SinglePlayerQuestionResultDetails[5];
    }
    #endregion

    #region Startup State
    public class StartupState : BaseState<StartupStateType>
    {
        public bool UpdateAvailable;
        public string DownloadUrl;
        public string Tip;
    }
    #endregion

    public class TestMenuViewSelectState : BaseState<TestMenuViewSelectStateType>
    {
        /// <summary>
        /// Starts as an empty list, ready for entries to be added.
        /// </summary>
        public List<string> NavigationUrls = new List<string>();
    }
}
