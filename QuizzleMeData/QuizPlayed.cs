/*
 * Logs one play of a quiz by a user, with its category and sub-category, coins spent, power-ups
 * bought and received, and when it was recorded.
 */
using System;

namespace QuizzleMeData
{
    public class QuizPlayed
    {
        public string Id { get; set; }
        public string QuizUserId { get; set; }
        public string QuizId { get; set; }
        public string QuizCategoryId { get; set; }
        public string QuizSubCategoryId { get; set; }
        public int CoinsUsed { get; set; }
        public QuizResultPowerUps PowerUpsBought { get; set; }
        public QuizResultPowerUps PowerUpsReceived { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
