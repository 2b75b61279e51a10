/*
 * Counts a quiz master's created, approved and rejected questions and quizzes, and holds their
 * credit balance as a decimal.
 */
namespace QuizzleMeData
{
    public class QuizMasterStatistics
    {
        public decimal Credits { get; set; }
        public int QuestionsCreated { get; set; }
        public int QuizzesCreated { get; set; }
        public int QuestionsApproved { get; set; }
        public int QuestionsRejected { get; set; }
        public int QuizzesApproved { get; set; }
        public int QuizzesRejected { get; set; }
    }
}
