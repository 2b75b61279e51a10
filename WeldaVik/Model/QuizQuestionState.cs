using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Model
{
	public class QuizQuestionState : BaseState<QuizQuestionStateType>
	{
		#region [ Fields ]

		public double AnimationMultiplier = 1;

		/// <summary>
		/// Shuffled answer indexes
		/// </summary>
		public IList<int> ShuffledAnswerIndexes = new List<int>();

		public string[] ShuffledAnswers { get; set; }

		/// <summary>
		/// The time multiplier is set by certain powerups
		/// </summary>
		public double TimeMultiplier = 1;

		/// <summary>
		/// The index of the current question
		/// </summary>
		public int QuestionIndex
		{ get; set; }

		/// <summary>The free pass used flags indicate if the free pass was used for the question at an index</summary>
		public List<int> FreePassUsed = new List<int>();

		/// <summary>
		/// Answers to the questions
		/// </summary>
		public List<int> Answers = new List<int>();

		/// <summary>
		/// Answer times
		/// </summary>
		public List<int> AnswerTimes = new List<int>();

		/// <summary>
		/// The quiz that is being played
		/// </summary>
		public Quiz Quiz
		{ get; set; }

		public List<int> DisabledAnswerIndexes = new List<int>();

		public int FreePassCost;

		public int FreePassCountCap;

		public PowerUpState FreePassState;

		#endregion

		/// <summary>
		/// Restores question progress from the saved game state after an interruption. It then
		/// marks the state as Resume and stores this model back as the saved state.
		/// </summary>
		public void LoadState()
		{
            // load values from the app state if a state exists
            if(ApplicationContext.CurrentGameState != null && ApplicationContext.CurrentGameState.QuizQuestionState != null)
            {
                QuizQuestionState state = ApplicationContext.CurrentGameState.QuizQuestionState;

                // reload certain properties
                this.Answers = state.Answers;
                this.AnswerTimes = state.AnswerTimes;
                this.QuestionIndex = state.QuestionIndex;
                this.Quiz = state.Quiz;
                this.ShuffledAnswerIndexes = state.ShuffledAnswerIndexes;
                this.ShuffledAnswers = state.ShuffledAnswers;
                this.TimeMultiplier = state.TimeMultiplier;
                this.State = state.State;
                this.FreePassCost = state.FreePassCost;
                this.FreePassCountCap = state.FreePassCountCap;
                this.FreePassState = state.FreePassState;
                this.FreePassUsed = state.FreePassUsed;
                this.AnimationMultiplier = state.AnimationMultiplier;

                //force set the next question Index since the player doesn't get to answer the interuption
                ApplicationContext.CurrentGameState.InterruptCount++;
                // Once the interruptions exceed the user's allowed count, the interrupted question
                // is skipped. For example, with one allowed and a second interruption at index 2,
                // play resumes at index 3.
                if (ApplicationContext.CurrentGameState.InterruptCount > ApplicationContext.QuizUser.Settings.QuizInterruptionsPerQuiz)
                {
                    this.QuestionIndex += 1;
                }

                // clean up any leftover mess from the random interruption
                if (ApplicationContext.CurrentGameState.InterruptCount > ApplicationContext.QuizUser.Settings.QuizInterruptionsPerQuiz)
                {
                    //NOTE: the extra above elements might be wrong for the indexes past the interuption
                    // if there was 2 free passes used before the interuption (the quesion they stopped at was 
                    // using the free pass) then it will add -1 to the other questoin even though they already ansewered it.
                    while (this.Answers.Count < this.QuestionIndex)
                        this.Answers.Add(-1);
                    // Skipped questions are filled with answer -1, time 10000 and free pass 0. The
                    // lists must reach QuestionIndex entries so later indexes line up.
                    while (this.AnswerTimes.Count < this.QuestionIndex)
                        this.AnswerTimes.Add(10000);
                    while (this.FreePassUsed.Count < this.QuestionIndex)
                        this.FreePassUsed.Add(0);
                }
                this.State = QuizQuestionStateType.Resume;

                // save our current model state for next time
                ApplicationContext.CurrentGameState.QuizQuestionState = this;
            }
		}
	}
}
