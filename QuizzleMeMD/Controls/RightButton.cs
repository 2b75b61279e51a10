/*
 * Right header button choices: a coins button, or none.
 */
namespace QuizzleMe.MD.Controls
{
    public enum RightButton
    {
        Coins,
        None
    }
}
