/*
 * States of a user's quiz participation, from unknown to not playing.
 */
namespace QuizzleMeData
{
    public enum QuizUserInfoState
    {
        Unknown,
        Invited,
        QuizUser,
        QuizUserInPlay,
        NotPlaying
    }
}
