/*
 * Outcome of a quiz for a player, including not played and single-player.
 */
namespace QuizzleMeData
{
    public enum QuizResultState
    {
        NotPlayed,
        Won,
        Drawn,
        Lost,
        SinglePlayer,
        Successful
    }
}
