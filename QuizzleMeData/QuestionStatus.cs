/*
 * Lifecycle states of a question, with explicit values from 1 to 4.
 */
namespace QuizzleMeData
{
    public enum QuestionStatus
    {
        New = 1,
        Pending = 2,
        Active = 3,
        Rejected = 4
    }
}
