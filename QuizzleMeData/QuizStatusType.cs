/*
 * Approval lifecycle of a quiz, running from new through approvals to active.
 */
namespace QuizzleMeData
{
    public enum QuizStatusType
    {
        New = 0,
        PendingApproval = 1,
        PendingFinalApproval = 2,
        Rejected = 3,
        Active = 4
    }
}
