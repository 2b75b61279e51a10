/*
 * Handling status of user feedback: new, read, or closed.
 */
namespace QuizzleMeData
{
    public enum QuizUserFeedbackStatusType
    {
        New = 0,
        Read = 1,
        Closed = 2
    }
}
