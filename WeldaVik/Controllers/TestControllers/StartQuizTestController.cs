// ----------------------
// StartQuizTestController.cs
// ----------------------

using System.Collections.Generic;

using WeldaVik.Model;
using WeldaVik.Util;

using MonoCross.Navigation;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Start-quiz controller that, in Create, puts a new game state on the application context,
    /// fills a fixed five-question quiz and power-up settings, then moves to View.
    /// </summary>
    public class StartQuizTestController : QuizzleMeTestController<StartQuizState, StartQuizStateType>, IStartQuizController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            // Uses the Parameters property rather than the parameters argument.
            base.Load(Parameters);
            if (Model.State == StartQuizStateType.Create)
            {
                // A fresh game state replaces any current one on the shared context, so other
                // screens see this test game.
                Model.ApplicationContext.CurrentGameState = new GameState("quizGame/1", 1); 

                // Each question's Answer is absent from its four Choices, so answer and choices
                // together give five distinct options, e.g. "London" plus "Cardiff", "Edinburgh",
                // "Manchester" and "Paris".
                Model.Quiz = new QuizzleMeData.Quiz()
                {
                    QuizName = "Pot Luck",
                    Questions = new List<QuizzleMeData.QuizQuestion>() {
                        new QuizzleMeData.QuizQuestion() 
                        { 
                            Question = "What is the Capital City of England?", 
                            Answer = "London", 
                            Choices = new List<string>(){ "Cardiff", "Edinburgh" , "Manchester" , "Paris"}}, 
                        new QuizzleMeData.QuizQuestion() 
                        { 
                            Question = "What is nationality is the sports star David Beckham?",
                            Answer = "British", 
                            Choices = new List<string>(){ "American", "French" , "German" , "Irish"} },
                    new QuizzleMeData.QuizQuestion() 
                    { 
                            Question = "What is the longest river in Europe?", 
                            Answer = "Volga", 
                            Choices = new List<string>(){ "Nile", "Rhine" , "Thames" , "Amazon"} },
                    new QuizzleMeData.QuizQuestion() 
                    { 
                            Question = "Where is your body would you find your Meta Tarsle", 
                            Answer = "Foot", 
                            Choices = new List<string>(){ "Leg", "Ankle" , "Ear" , "Nose"} },
                    new QuizzleMeData.QuizQuestion() 
                    { 
                            Question = "What star sign would you be if you were born on the 15th March?", 
                            Answer = "Picses", 
                            Choices = new List<string>(){ "Taurus", "Virgo" , "Aries" , "Capircorn"} },

                    },
                };
                // Both power-ups cost 10 and start Available, so the view can show both as usable.
                Model.SlowTimeCost = 10;
                Model.TakeTwoCost = 10;
                // The category id is the string "5", not a number.
                Model.QuizCategoryId = "5";
                // The sub-category, QuizName and Quiz.QuizName are set independently and do not
                // match each other.
                Model.QuizSubCategory = new QuizzleMeData.QuizSubCategory() { Name = "Sport Stars Nationalities", Id = "1" };
                // IsContinue, HasAudio and HasImages are fixed flags, so the view always gets a
                // new quiz with audio and without images.
                Model.IsContinue = false;
                Model.QuizName = "TV Theme Tunes";
                Model.SlowTimeState = PowerUpState.Available;
                Model.TakeTwoState = PowerUpState.Available;
                Model.HasAudio = true;
                Model.HasImages = false;
                // Leaving Create keeps a later Load from swapping in another game state and
                // rebuilding the quiz.
                ChangeState(StartQuizStateType.View);
            }

            // Every state returns an empty string.
            return string.Empty;
        }

    }
}
