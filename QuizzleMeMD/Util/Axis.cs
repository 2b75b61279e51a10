/*
 * Names the two axes, X and Y, as a value callers pass.
 */
namespace QuizzleMe.MD.Util
{
    public enum Axis
    {
        X,
        Y
    }
}
