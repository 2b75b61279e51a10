/*
 * Invitation progress of a quiz user: invited, or already joined.
 */
namespace QuizzleMeData
{
    public enum InviteQuizUserState
    {
        Invited,
        Joined
    }
}
