/*
 * Groups the game's configuration sections: game play, coins, ads, general game settings, products
 * and single-player scoring, each created on construction so none starts null.
 */
namespace QuizzleMeData
{
    public class QuizzleMeGameConfig
    {
        public QuizzleMeGamePlayConfig GamePlayConfig = new QuizzleMeGamePlayConfig();
        public QuizzleMeCoinsConfig CoinsConfig = new QuizzleMeCoinsConfig();
        public QuizzleMeAdConfig AdsConfig = new QuizzleMeAdConfig();
        public GameConfig GameConfig = new GameConfig();
        public QuizzleMeProductConfig ProductsConfig = new QuizzleMeProductConfig();
        public QuizGameScoreConfig SinglePlayerGameScoreConfig = new QuizGameScoreConfig();
    }
}
