namespace QuizzleMeData
{
    /// <summary>
    /// The numeric values follow declaration order, so inserting a member shifts any stored values.
    /// </summary>
    public enum QuizPlayerState
    {
        Complete,
        Ready, //its the creator and he wants to wait until some comeplete
        Waiting, //Up for grabs who ever finishes this
        Pending, //Special Quiz Request is sent, but has not been accepted
        Closed, // Closed to receive quiz answers
        Aborted // Quiz to be aborted
    }
}
