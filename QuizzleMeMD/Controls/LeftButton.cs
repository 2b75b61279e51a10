/*
 * Left header button choices: a settings button, or none.
 */
namespace QuizzleMe.MD.Controls
{
    public enum LeftButton
    {
        Settings,
        None
    }
}
