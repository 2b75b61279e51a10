/*
 * Names the sound effects the views ask SoundHelper to play, covering startup, questions, timer,
 * coins and results, plus a NoSound entry.
 */
namespace QuizzleMe.MD.Util
{
    public enum Sounds
    {
		NoSound,
		ButtonClick,
		QuestionStartSound,
		QuestionCorrect,
		QuestionIncorrect,
		QuestionResource1,
		QuestionResource2,
		QuestionResource3,
		QuestionResource4,
		QuestionResource5,
		QuestionSwoosh,
		QuestionTyping,
		QuestionTimerTick,
		QuestionTimeout,
        Coin,
        ResultsSwoosh,
        ResultsWin,
        ResultsLose,
        Startup,
        StartQuiz,
        QuestionCountdown
    }
}
