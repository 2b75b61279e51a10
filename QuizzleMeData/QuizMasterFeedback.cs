/*
 * A message from a quiz master with a subject and body text.
 */
namespace QuizzleMeData
{
    public class QuizMasterFeedback
    {
        public string QuizMasterId { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }

        public QuizMasterFeedback()
        {
        }
    }
}
