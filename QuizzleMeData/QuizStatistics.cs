using System.Collections.Generic;

namespace QuizzleMeData
{
    /// <summary>
    /// Aggregate results for one quiz across all of its plays.
    /// </summary>
    public class QuizStatistics
    {
        /// <summary>
        /// Number of times Quiz has been played to completion.
        /// </summary>
        public long Played { get; set; }
        /// <summary>
        /// Total points awarded for completing the quiz.
        /// </summary>
        public long TotalPoints { get; set; }
        /// <summary>
        /// Total number of correct answers.
        /// </summary>
        public long TotalCorrect { get; set; }
        /// <summary>
        /// Total number of free passes claimed.
        /// </summary>
        public long TotalFreePass { get; set; }
        /// <summary>
        /// Total number of incorrect answers.
        /// </summary>
        public long TotalWrong { get; set; }
        /// <summary>
        /// Total number of unanswered questions.
        /// </summary>
        public long TotalNotAnswered { get; set; }
        /// <summary>
        /// Statistics per quiz question.
        /// </summary>
        public List<QuizQuestionStatistics> QuestionStatistics = new List<QuizQuestionStatistics>();
    }

    /// <summary>
    /// Per-question results. Entries in QuizStatistics.QuestionStatistics line up with questions by
    /// position.
    /// </summary>
    public class QuizQuestionStatistics
    {
        /// <summary>
        /// Total number of correct answers.
        /// </summary>
        public long TotalCorrect { get; set; }
        /// <summary>
        /// Total number of free passes claimed.
        /// </summary>
        public long TotalFreePass { get; set; }
        /// <summary>
        /// Total number of incorrect answers.
        /// </summary>
        public long TotalWrong { get; set; }
        /// <summary>
        /// Total number of unanswered questions.
        /// </summary>
        public long TotalNotAnswered { get; set; }
        /// <summary>
        /// Total points awarded for questions.
        /// </summary>
        public long TotalPoints { get; set; }        
        /// <summary>
        /// Total user selection per choice number.
        /// </summary>
        public long[] TotalChoices { get; set; }
    }
}
