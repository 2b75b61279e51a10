/*
 * Pairs a question with its review and allocation state under one Id.
 */
namespace QuizzleMeData
{
    public class QuizQuestionInfo
    {
        public string Id { get; set; }
        public QuizQuestion Question { get; set; }
        public QuestionState QuestionState { get; set; }
    }
}
