/*
 * Quiz types; only Public, with value 0, is defined.
 */
namespace QuizzleMeData
{
    public enum QuizType
    {
        Public = 0
    }
}
