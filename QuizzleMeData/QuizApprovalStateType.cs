/*
 * Outcome of a quiz approval step: accepted or rejected.
 */
namespace QuizzleMeData
{
    public enum QuizApprovalStateType
    {
        Accepted,
        Rejected
    }
}
