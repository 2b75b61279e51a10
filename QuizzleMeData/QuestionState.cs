/*
 * Tracks a question's review status, its country and language, and how many quizzes, sub-category
 * quizzes and pot-luck quizzes it has been placed in, with entry and update dates.
 */
using System;

namespace QuizzleMeData
{
    public class QuestionState
    {
        public string OriginalQuestionInfoId { get; set; }
        public QuestionStatus Status { get; set; }
        public string CountryCode { get; set; }
        public string LanguageCode { get; set; }
        public long AllocatedQuizCount { get; set; }
        public long AllocatedSubCatgeoryQuizCount { get; set; }
        public long AllocatedPotLuckQuizCount { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
