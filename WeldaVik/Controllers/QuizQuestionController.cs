/*
 * Runs one quiz round question by question through the state stored on the model. On first load it
 * restores saved state, and if the saved index is already at or past the quiz's question count it
 * sets the state to QuestionStarted. Create links the model into the game state, reads the
 * free-pass cost and cap from game config and sets the time multiplier. QuestionStarted shuffles
 * the answers, applies TakeTwo, works out free-pass availability and saves; QuestionAnswered trims
 * the reaction time, saves, advances the index and navigates to results after the last question.
 */
using System;
using WeldaVik.Util;
using System.Collections.Generic;
using WeldaVik.Model;
using QuizzleMeData;
using WeldaVik.Services;
using System.Linq;
using MonoCross.Navigation;

namespace WeldaVik.Controllers
{
	public class QuizQuestionController : QuizzleMeController<QuizQuestionState, QuizQuestionStateType>, IQuizQuestionController
    {
        public DateTime QuestionStartTime;
        protected double NormalTimeMultiplier = 1;
        protected double SlowTimeMultiplier = 1.5;
        protected double FastTimeMultiplier = 0.75;
        /// <summary>
        /// Taken off each answered question's time for human reaction; the code reads its
        /// Milliseconds component, which is 250.
        /// </summary>
        protected TimeSpan TheReactionConstant = TimeSpan.FromMilliseconds(250.0);

        public override string Load (Dictionary<string, object> parameters)
		{
			base.Load(Parameters);
			if (!IsInit)
			{
				Model.LoadState();
				
				// The quiz must be in the argument under the quiz key even when state is being
				// restored.
				if(Model.QuestionIndex >= ((Quiz)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZ]).Questions.Count)
				{
                    Model.State = QuizQuestionStateType.QuestionStarted;
				}
			}
			// IsInit keeps LoadState from running again on later loads of this controller.
			IsInit = true;

			if (Model.State == QuizQuestionStateType.Create)
			{
				// Linking the model into the game state is what lets SaveGameState write out this
				// round.
				Model.ApplicationContext.CurrentGameState.QuizQuestionState = Model;

				Model.Quiz = (Quiz)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZ];
				Model.ApplicationContext.CurrentGameState.QuizName = Model.Quiz.QuizName;
                Model.QuestionIndex = 0;

                Model.FreePassCost = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig
                                          .GetValue<int>("Coins.Cost.FreeQuestionPass");
                Model.FreePassCountCap = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig
                                          .GetValue<int>("Config.QuizQuestion.FreePassesPerQuiz");
                // SlowTime gives 1.5; any other active power-up gives the normal 1.
                Model.TimeMultiplier = Model.ApplicationContext.CurrentGameState.ActivePowerUp == WeldaVik.Util.PowerUps.SlowTime ? 
                      SlowTimeMultiplier : NormalTimeMultiplier;
			}
			else if (Model.State == QuizQuestionStateType.Resume)
            {
            }
			else if (Model.State == QuizQuestionStateType.View) {

			}
			else if (Model.State == QuizQuestionStateType.Stop)
			{
				GameState gameState = ApplicationContext.GetInstance().CurrentGameState;
				if (gameState != null && (gameState.CategoryState != null || gameState.QuizQuestionState != null))
				{
					gameState.SaveToFile();
				}
			}
			else if (Model.State == QuizQuestionStateType.QuestionStarted)
			{
				QuizQuestion currentQuestion = Model.Quiz.Questions[Model.QuestionIndex];
				
				// Shuffle the question answers
				List<string> unshuffled = new List<string>();
				// The correct answer is always at index 0 of unshuffled, with the choices
				// following from index 1.
				unshuffled.Add (currentQuestion.Answer);
				unshuffled.AddRange(currentQuestion.Choices);				
				
				if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == PowerUps.TakeTwo)
				{
					Random random = new Random();
					// Next(1, 4) returns 1, 2 or 3, so only wrong choices can be disabled; the
					// loop redraws until the two differ. Example: 2 and 2 redraws the second until
					// it is 1 or 3.
					int firstDisabled = random.Next(1, 4);
					int secondDisabled = random.Next(1, 4);
					while(firstDisabled == secondDisabled)
					{
						secondDisabled = random.Next(1, 4);
					}
					// These are positions in the unshuffled list, not in the shuffled array.
					Model.DisabledAnswerIndexes = new List <int> () { firstDisabled, secondDisabled };
				}

				List<string> shuffled = ShuffleList<string>(unshuffled);
				
				Model.ShuffledAnswerIndexes = new List<int>();
				foreach (string answer in unshuffled)
				{
					// ShuffledAnswerIndexes[i] is where unshuffled[i] landed, so entry 0 is the
					// correct answer's shuffled position. Example: A,B,C,D shuffled to C,A,D,B
					// gives 1,3,0,2. IndexOf returns the first match, so duplicate answer text
					// maps to one position.
					Model.ShuffledAnswerIndexes.Add (shuffled.IndexOf(answer));
				}
				
				Model.ShuffledAnswers = shuffled.ToArray();
				int freePassUsedCount = 0;
                // Entries are summed, so the cap applies to passes used across the whole round.
                foreach (int passCount in Model.FreePassUsed)
                {
                    freePassUsedCount += passCount;
                }

                // At or above the cap the pass is Unavailable whatever the coins; below it,
                // CheckCoins decides between Available and InsufficentCoins.
                if (freePassUsedCount < Model.FreePassCountCap)
                {
                    if (Model.ApplicationContext.CheckCoins(Model.FreePassCost))
                    {
                        Model.FreePassState = PowerUpState.Available;
                    }
                    else
                    {
                        Model.FreePassState = PowerUpState.InsufficentCoins;
                    }
                }
                else
                {
                    Model.FreePassState = PowerUpState.Unavailable;
                }
                
				// Save game state before question presentation
				SaveGameState();
				
			}
			else if (Model.State == QuizQuestionStateType.QuestionAnswered)
			{
				// Update question 'reaction' time
				if (Model.AnswerTimes[Model.QuestionIndex] > TheReactionConstant.Milliseconds
					&& Model.Answers[Model.QuestionIndex] != -1)
				{
					// Only answered questions (answer not -1) over 250 are trimmed. Example: 1200
					// becomes 950, while 200 stays 200.
					Model.AnswerTimes[Model.QuestionIndex] = 
						Model.AnswerTimes[Model.QuestionIndex] - TheReactionConstant.Milliseconds;
				}

				// Saved before the index moves, so the stored state still points at the answered
				// question.
				SaveGameState();
				
				// Bump question index
				Model.QuestionIndex = Model.QuestionIndex + 1;

				// Bail out if round is complete
				if(Model.QuestionIndex >= Model.Quiz.Questions.Count)
				{				
					// Goto results
					Dictionary<string, object> parameterDictionary = new Dictionary<string, object>();
					parameterDictionary.Add (QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.Quiz.QuizName);
					// The quiz name is the only parameter passed to either results page.
					if (Model.ApplicationContext.CurrentGameState.GameMode == GameMode.SinglePlayer)
					{
						Navigate ("SinglePlayerResults", parameterDictionary);
					}
					else
					{
						Navigate ("MultiplayerResults", parameterDictionary);
					}
				}
			}
			
			
		    return "";
        }
		
		/// <summary>
		/// Same check as the Stop branch: writes only when a game state exists and holds a category
		/// or question state.
		/// </summary>
		protected void SaveGameState()
		{
			GameState gameState = ApplicationContext.GetInstance().CurrentGameState;
			if (gameState != null && (gameState.CategoryState != null || gameState.QuizQuestionState != null))
			{
				gameState.SaveToFile();
			}
		}
	}
}
