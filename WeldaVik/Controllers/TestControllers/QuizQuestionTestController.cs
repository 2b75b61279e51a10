/*
 * Runs a five-question quiz round from fixed data, branching on the model's State. Create loads
 * the quiz and resets the question index and power-up settings. QuestionStarted mixes the current
 * question's answer with its choices, shuffles them and records where each one ended up.
 * QuestionAnswered moves to the next question and wraps round after the last. Load never calls
 * ChangeState itself.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using System.Linq;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class QuizQuestionTestController : QuizzleMeTestController<QuizQuestionState, QuizQuestionStateType>, IQuizQuestionController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(Parameters);

			if (Model.State == QuizQuestionStateType.Create)
			{
				// Two questions set a ResourceMimeType, one image and one audio; only the image
				// question also has a ResourceUrl.
				Model.Quiz = new Quiz
				{
					QuizName = "CLASSIC TV THEME TUNES",
					QuizCategoryId = "9",
					Questions = new List<QuizQuestion> 
						{ 
                            new QuizQuestion 
                                { 
                                    Question = "Which famous Album Cover is this?", 
                                    Answer = "Dark Side of the Moon",
                                    Choices = new List<string>
                                                  {
                                                      "Colour and the Shape",
                                                      "The Division Bell",
                                                      "Night at the Opera",
                                                      "Revolver",
                                                  },
                                    ResourceUrl = "https://media.example/u/1002/darkside.png",
                                    ResourceMimeType = QuizzleMeMobileConstants.RESOURCEMIME_IMAGE
                                },
							new QuizQuestion 
								{ 
									Question = "What is nationality is the sports star David Beckham?", 
									Answer = "British",
									Choices = new List<string> { "American", "French", "German", "Irish" }
								},
                            new QuizQuestion 
                                { 
                                    Question = "Which famous TV Theme Tune is this?", 
                                    Answer = "Cheers",
                                    Choices = new List<string> { "The Waltons", "Dallas", "The A Team", "Pink Panther" },
                                    ResourceMimeType = QuizzleMeMobileConstants.RESOURCEMIME_AUDIO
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

				Model.QuestionIndex = 0;
				Model.FreePassCost = 5;
				Model.FreePassCountCap = 1;
				Model.TimeMultiplier = 1;
			}   
			else if (Model.State == QuizQuestionStateType.QuestionStarted)
			{
				// QuestionIndex must be within the quiz; Create sets it to 0, and QuestionAnswered
				// keeps it below Questions.Count.
				var question = Model.Quiz.Questions[Model.QuestionIndex];

				// The correct answer goes first, so index 0 of allAnswers is always the right one
				// and the choices follow from index 1.
				var allAnswers = new List<string>
				{
                    question.Answer
				};

				allAnswers.AddRange(question.Choices);

				// Each new question starts with no disabled answers.
				Model.DisabledAnswerIndexes = new List<int>();

				var shuffled = ShuffleList(allAnswers);

				Model.ShuffledAnswerIndexes = new List<int>();

                // ShuffledAnswerIndexes[i] holds the shuffled position of original answer i. For
                // example, [A,B,C,D,E] shuffled to [C,A,D,B,E] gives [1,3,0,2,4], so entry 0
                // locates the correct answer. IndexOf returns the first match, so two equal answer
                // strings would map to the same position.
                foreach (var a in allAnswers)
                {
                    Model.ShuffledAnswerIndexes.Add(shuffled.IndexOf(a));
                }
				
				Model.ShuffledAnswers = shuffled.ToArray();

				Model.FreePassState = PowerUpState.Available;
            }

            else if (Model.State == QuizQuestionStateType.QuestionAnswered)
            {
                // With five questions, index 4 becomes 5, which is not below Count, so it resets
                // to 0 and the quiz starts over.
                Model.QuestionIndex += 1;
                if(Model.QuestionIndex >= Model.Quiz.Questions.Count)
                {
                    Model.QuestionIndex = 0;
                }
            }

			return string.Empty;
		}
	}
}
