using System;
using System.Collections.Generic;

using QuizzleMeData;

using WeldaVik.Util;

namespace WeldaVik.Model
{
	/// <summary>
	/// A category or subcategory entry shown on the main menu.
	/// </summary>
	public class HotTopic
	{
		public String CategoryId { get; set; }
		public String SubCategoryId { get; set; }
		public string Name { get; set; }
		public string Color { get; set; }
		public String ImageUrl { get; set; }
		public double PercentComplete { get; set; }
		public string Description { get; set; }
	}

    /// <summary>
    /// View state for the main menu, covering active games, hot topics and recently played quizzes.
    /// </summary>
    public class MainMenuState : BaseState<MainMenuStateType>
	{
        public string FacebookText = "Connect to Facebook";
        public string ShopHelpText = "How to Play";

        public List<Game> ActiveGames = new List<Game>();
        /// <summary>
        /// The games as the server sent them, which Select Opponent takes.
        /// </summary>
        public List<QuizUserGame> QuizUserGames = new List<QuizUserGame>();
        public List<HotTopic> HotTopics = new List<HotTopic>();
        public List<HotTopic> RecentlyPlayed = new List<HotTopic>();
        public int CurrentGamesCount;
        /// <summary>
        /// Stays -1 until a real limit is loaded.
        /// </summary>
        public int MaxGamesAllowed = -1;
        public string Message = string.Empty;
        public string WelcomeHeaderText = string.Empty;
        public float FacebookConnectCoins = 0;

        /// <summary>
        /// This flag is set after the state is done being loaded to request the view to show the 
        /// rate it dialog
        /// </summary>
        public bool ShowRateItDialog = false;
        public Game SelectedGame { get; set; }

        public HotTopic SelectedCategory { get; set; }
        public string DownloadUrl { get; set; }
	}
}
