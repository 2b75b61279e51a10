/*
 * Account status values for a user, numbered from 1 to 4.
 */
namespace QuizzleMeData
{
    public enum UserStatus
    {
        Active = 1,
        Pending = 2,
        DeActive = 3,
        Reset = 4
    }
}
