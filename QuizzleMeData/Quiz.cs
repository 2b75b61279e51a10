/*
 * A quiz authored by a quiz master in a category and sub-category: its type, status, locale and
 * dates, its list of questions and running play statistics.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class Quiz
    {
        public string Id { get; set; }
        public string QuizMasterId { get; set; }
        public string QuizCategoryId { get; set; }
        public string QuizSubCategoryId { get; set; }
        public string QuizName { get; set; }
        public QuizType QuizType { get; set; }
        public QuizStatusType QuizStatus { get; set; }
        public string CountryCode { get; set; }
        public string LanguageCode { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public DateTime QuestionsUpdatedDate { get; set; }
        /// <summary>
        /// Questions and Statistics are created with the object, so a newly built Quiz has them
        /// empty but non-null.
        /// </summary>
        public List<QuizQuestion> Questions = new List<QuizQuestion>();
        public QuizStatistics Statistics = new QuizStatistics();
    }
}
