/*
 * One quiz master's approval state and comments on a quiz.
 */
namespace QuizzleMeData
{
    public class QuizUserApproval
    {
        public string QuizMasterId { get; set; }
        public QuizApprovalStateType QuizApprovalState { get; set; }
        public string Comments { get; set; }
    }
}
