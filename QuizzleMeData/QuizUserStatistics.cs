/*
 * Holds one user's play statistics for a category and sub-category: points, quizzes won, drawn,
 * lost and interrupted, per-question outcome counts, and current and best win, loss and draw
 * streaks, with entry and update dates.
 */
using System;

namespace QuizzleMeData
{
    public class QuizUserStatistics
    {
        public string Id { get; set; }
        /// <summary>
        /// QuizUserId and the two category ids are public fields, unlike the properties around
        /// them.
        /// </summary>
        public string QuizUserId;
        public string QuizCategoryId;
        public string QuizSubCategoryId;
        public long QuizPoints { get; set; }
        public long QuizzesPlayed { get; set; }       
        public long QuizzesWon { get; set; }
        public long QuizzesDrawn { get; set; }
        public long QuizzesLost { get; set; }
        public long QuizzesInterrupted { get; set; }
        public long QuestionsPlayed { get; set; }
        public long QuestionsCorrect { get; set; }
        public long QuestionsFreePass { get; set; }
        public long QuestionsWrong { get; set; }
        public long QuestionsNotAnswered { get; set; }
        public long QuizCurrentWonStreak { get; set; }
        public long QuizCurrentLostStreak { get; set; }
        public long QuizCurrentDrawnStreak { get; set; }
        public long QuizBesttWonStreak { get; set; }
        public long QuizBestLostStreak { get; set; }
        public long QuizBestDrawnStreak { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
