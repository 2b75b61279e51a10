/*
 * Ways a quiz user can be invited: email or Facebook.
 */
namespace QuizzleMeData
{
    public enum InviteQuizUserSource
    {
        Email,
        Facebook
    }
}
