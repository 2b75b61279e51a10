// ------------------------
// SinglePlayerResultsTestController.cs
// ------------------------

using System;
using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;
using WeldaVik.Util;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Results controller that, in Create, builds a fixed five-question quiz, fills the player
    /// fields and one result per question, then moves to View; every other state leaves the model
    /// as it is.
    /// </summary>
    public class SinglePlayerResultsTestController : QuizzleMeTestController<SinglePlayerResultsState, SinglePlayerResultsStateType>, ISinglePlayerResultsController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            // Passes the Parameters property, not the parameters argument, to the base Load.
            base.Load(Parameters);
            if (Model.State == SinglePlayerResultsStateType.Create)
            {

                // This quiz is a local value: only each question's text and the question count
                // reach the model, so its answers and choices are never shown.
                QuizzleMeData.Quiz quiz = new QuizzleMeData.Quiz()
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

                // Player image, power-up, category name and coins are fixed values, set once per
                // Create.
                Model.PlayerImageUrl = "https://images.example/player5.jpg";
                Model.PlayerPowerUp = PowerUps.TakeTwo;
                Model.CategoryName = "Pot Luck";
                Model.CoinsEarned = 4;

                // One Random drives all answer times, each in [1000, 10000) since Next excludes
                // its upper bound.
                Random r = new Random();

                // One result per question, indexed 0 to 4, so Results must accept those indices.
                for (int i = 0; i < quiz.Questions.Count; i++)
                {
                    // CorrectAnswer and PlayerAnswer are both 1 for each question, so every result
                    // records a matching answer; PlayerUsedFreePass is true only when i is 3, the
                    // fourth question.
                    WeldaVik.Model.SinglePlayerQuestionResultDetails questionResultDetails = new SinglePlayerQuestionResultDetails()
                    {
                        CorrectAnswer = 1,
                        Question = quiz.Questions[i].Question,
                        PlayerAnswer = 1,
                        PlayerAnswerTime = r.Next(1000, 10000),
                        PlayerPoints = 89,
                        PlayerUsedFreePass = i == 3,
                    };
                    Model.Results[i] = questionResultDetails;
                    // Totals accumulate onto PlayerTotalPoints; with five questions at 89 each a
                    // fresh model ends at 445.
                    Model.PlayerTotalPoints += questionResultDetails.PlayerPoints;
                }

                // Moving to View keeps a second Load from adding another five results' points onto
                // PlayerTotalPoints, which would push a fresh total from 445 to 890.
                ChangeState(SinglePlayerResultsStateType.View);
            }

            // All states return an empty string.
            return string.Empty;
        }

    }
}
