/*
 * Coin amounts for the game: the reward for each quiz win, draw or loss, and the cost of extra
 * categories, subcategories and power-ups.
 */
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class QuizzleMeCoinsConfig
    {
        public int CoinsPerQuizWin;

        public int CoinsPerQuizDraw;

        public int CoinsPerQuizLoss;

        public int CoinsCostMoreCategories;

        public int CoinsCostSubCategory;

        public int CoinsCostTakeTwo;

        public int CoinsCostSlowTime;

        public int CoinsCostBlockPowerUps;

        public int CoinsCostFastTimeOpponent;
        
        public int CoinsCostFreeQuestionPass;

    }
}
