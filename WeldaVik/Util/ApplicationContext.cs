/*
 * Process-wide holder for the signed-in user, the server client config, the current game, the coin
 * balance and cached per-category stats. One instance is registered and then fetched through
 * GetInstance. Coin methods only adjust the local counter. ShowAdvert combines pro-product
 * ownership with a server game-config flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using WeldaVik.Controllers;
using QuizzleMeData;

namespace WeldaVik.Util
{
	public class ApplicationContext
	{
		private static ApplicationContext Instance;
		
		public QuizUser QuizUser;
		public QuizUserOptions QuizUserOptions;
		public ClientApiResponse ClientApiResponse;
        /// <summary>
        /// Keyed by quiz category id; each list holds one stats entry per subcategory.
        /// </summary>
        public Dictionary<string, List<QuizUserCategoryStats>> UserCatgoryStatsCache =
            new Dictionary<string, List<QuizUserCategoryStats>>();
		public QuizUserGame CurrentGame;
		public GameState CurrentGameState;
		public int InterruptCount = 0;
		public int ActiveQuizUserGameCount = 0;
		public long QuizUserCoins;
		public RateItConfig RateItConfig;
		public DateTime EnteredBackgroundTime;

		public IQuizzleMeController CurrentController = null;
        public Tuple<DateTime, DateTime> LastTwoRefreshTimes;

        public static void RegisterApplicationContext(ApplicationContext Instance)
		{
			ApplicationContext.Instance = Instance;
		}

		public static ApplicationContext GetInstance()
		{
			return ApplicationContext.Instance;
		}

		public void AddCoins(int Coins)
		{
			QuizUserCoins += Coins;
		}

		public void RemoveCoins(int Coins)
		{
			// The balance has no floor; callers check CheckCoins first if it must not go negative.
			QuizUserCoins -= Coins;
		}

		public bool CheckCoins(int Coins)
		{
			if (QuizUserCoins >= Coins)
			{
				return true;
			}
			return false;
		}

		public bool ShowAdvert(string ViewUrl)
		{
			// No ads are shown before a user is loaded, or to owners of the pro product.
			if (QuizUser == null)
			{
				return false;
			}

			if (ShopManager.UserOwnsDurableProduct(QuizzleMeMobileConstants.QuizzleMeProProductItemConfig))
			{
				return false;
			}

			QuizUserBasicStatistics stats = QuizUser.Statistics;

			// For non-pro users the answer comes from the game config entry for banner ads, looked
			// up with the user's quizzes-played count passed in.
			return ClientApiResponse.GameConfig.GameConfig.GetValue<bool>("NoProLimit.Advert.ShowBannerAds", stats.QuizzesPlayed);	
		}

        public void AddQuizResult(QuizResult quizResult)
        {
            // Only bumps counts that are already cached; an unknown category or subcategory is
            // ignored. Two entries with the same subcategory id would make SingleOrDefault throw.
            if (UserCatgoryStatsCache.ContainsKey(quizResult.QuizCategoryId))
            {
                var subcat = UserCatgoryStatsCache[quizResult.QuizCategoryId];
                var result = subcat.SingleOrDefault((ht) => ht.SubCategoryId == quizResult.QuizSubCategoryId);

                if (result != null)
                {
                    result.QuizzesPlayed += 1;
                }
            }
        }
    }
}
