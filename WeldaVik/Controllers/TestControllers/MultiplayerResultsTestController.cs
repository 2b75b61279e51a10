/*
 * Produces sample results for a multiplayer round. A five-question quiz supplies the question
 * texts, and a loop builds one result per question with fixed points and random answer times,
 * adding to both players' totals. This runs in CreateView or CreateSubmit and ends by changing to
 * View; any other state returns with the model untouched.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using Android.Widget;
using Android.Views;
using Java.Lang;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class MultiplayerResultsTestController : QuizzleMeTestController<MultiplayerResultsState, MultiplayerResultsStateType>, IMultiplayerResultsController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
            base.Load(Parameters);

			// Fills results for either CreateView or CreateSubmit, then always moves to View.
			if (Model.State == MultiplayerResultsStateType.CreateView || Model.State == MultiplayerResultsStateType.CreateSubmit)
			{
				var quiz = new Quiz
				{
					QuizName = "Pot Luck",
					Questions = new List<QuizQuestion>
					{
						new QuizQuestion
						{ 
						   Question = "What is the Capital City of England?",
						   Answer = "London",
						   Choices = new List<string> { "Cardiff", "Edinburgh", "Manchester", "Paris" }
						},
						new QuizQuestion
						{ 
						   Question = "What is nationality is the sports star David Beckham?",
						   Answer = "British",
						   Choices = new List<string> { "American", "French", "German", "Irish" }
						},
						new QuizQuestion
						{ 
						   Question = "What is the longest river in Europe?",
						   Answer = "Volga",
						   Choices = new List<string> { "Nile", "Rhine", "Thames", "Amazon" }
						},
						new QuizQuestion
						{ 
						   Question = "Where is your body would you find your Meta Tarsle",
						   Answer = "Foot",
						   Choices = new List<string> { "Leg", "Ankle", "Ear", "Nose" }
						},
						new QuizQuestion
						{ 
						   Question = "What star sign would you be if you were born on the 15th March?",
						   Answer = "Picses",
						   Choices = new List<string> { "Taurus", "Virgo", "Aries", "Capircorn" }
						}
					}
				};

				// Both image URLs are set empty here and overwritten a few lines below, so the
				// later values are the ones the model keeps.
				Model.PlayerImageUrl = string.Empty;
				Model.PlayerPowerUp = WeldaVik.Util.PowerUps.TakeTwo;
                Model.HasOpponentPlayed = true;
				Model.OpponentName = "AlexR";
                Model.OpponentImageUrl = string.Empty;
                Model.OpponentPowerUp = WeldaVik.Util.PowerUps.SlowTime;
				Model.OpponentCountryCode = "UK";
				Model.PlayerCountryCode = "UK";
				Model.CategoryName = "General Knowledge";
				Model.PlayerImageUrl = "https://images.example/u/1001/samavatar.png";
				Model.OpponentImageUrl = "https://images.example/u/1001/alex3d.png";
				Model.CoinsEarned = 4;

				var rng = new Random();

				// Each result is written into Model.Results at its question's index, 0 to 4,
				// rather than appended.
				for (var index = 0; index < quiz.Questions.Count; index++)
				{
					// The player always answers choice 1, matching CorrectAnswer. The opponent
					// alternates: (index % 2) + 1 gives 1, 2, 1, 2, 1, so the opponent matches on
					// the first, third and fifth questions. Only index 3 marks a player free pass.
					// rng.Next(1000, 10000) gives times from 1000 to 9999.
					var question = new MultiplayerQuestionResultDetails
					{
						CorrectAnswer = 1,
						Question = quiz.Questions[index].Question,
						PlayerAnswer = 1,
						PlayerAnswerTime = rng.Next(1000, 10000),
						PlayerPoints = 89,
						PlayerUsedFreePass = index == 3,
						OpponentAnswer = (index % 2) + 1,
						OpponentAnswerTime = rng.Next(1000, 10000),
						OpponentPoints = 39,
						OpponentUsedFreePass =  false
					};

					Model.Results[index] = question;

					// Totals are added to whatever the model already holds; starting from zero,
					// five questions give the player 5 × 89 = 445 and the opponent 5 × 39 = 195.
					Model.PlayerTotalPoints += question.PlayerPoints;
					Model.OpponentTotalPoints += question.OpponentPoints;
				}

                ChangeState(MultiplayerResultsStateType.View);
			}   

			return string.Empty;
		}
	}
}
