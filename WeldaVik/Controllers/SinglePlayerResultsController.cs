/*
 * Builds the end-of-game summary for a single-player quiz. On Create it pads the stored answers,
 * times and free-pass lists to the question count, then scores each question with CalculateScore
 * and totals the points. It also counts the power-ups used and posts the result to the server.
 * Only a successful response deletes the saved game, clears it and moves to View. View schedules a
 * refresh of the user's game state two seconds later, and NextButtonPressed returns to the main
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldaVik.Services;
using WeldaVik.Model;
using MonoCross.Cache;
using MonoCross;
using MonoCross.Navigation;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
	public class SinglePlayerResultsController : QuizzleMeController<SinglePlayerResultsState, SinglePlayerResultsStateType>, ISinglePlayerResultsController
	{
		/// <summary>
		/// Loads
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(Parameters);

			if (Model.State == SinglePlayerResultsStateType.Create)
			{
				// set the current quiz game
				Model.ApplicationContext.CurrentGameState.SaveToFile();
				Quiz quiz = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz;
				List<int> answers = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Answers;
				List<int> times = Model.ApplicationContext.CurrentGameState.QuizQuestionState.AnswerTimes;
				List<QuizQuestion> questions = Model.ApplicationContext.CurrentGameState.QuizQuestionState.Quiz.Questions;
				int totalInterrupts = Model.ApplicationContext.CurrentGameState.InterruptCount;
				List<int> playerFreePassUsed = Model.ApplicationContext.CurrentGameState.QuizQuestionState.FreePassUsed;
				List<int> points = new List<int>();
				// Unanswered questions get answer -1, which CalculateScore scores as wrong, a time
				// of 10000 ms and no free pass. This keeps every index below the question count
				// valid in the loop below.
				while (answers.Count < quiz.Questions.Count)
				{
					answers.Add(-1);
				}
				while (times.Count < quiz.Questions.Count)
				{
					times.Add(10000);
				}
				while (playerFreePassUsed.Count < quiz.Questions.Count)
				{
					playerFreePassUsed.Add(0);
				}
				for (int i = 0; i < quiz.Questions.Count; i++)
				{
					points.Add(this.CalculateScore(answers[i], times[i]));
					SinglePlayerQuestionResultDetails result = new SinglePlayerQuestionResultDetails()
					{
						Question = questions[i].Question,
						PlayerAnswer = answers[i],
						PlayerAnswerTime = times[i],
						PlayerPoints = points[i],
						PlayerUsedFreePass = playerFreePassUsed[i] > 0
					};
					
					Model.Results[i] = result;
					// PlayerTotalPoints is only ever added to, so it relies on the model starting
					// at zero.
					Model.PlayerTotalPoints += result.PlayerPoints;
				}
				QuizResult Results = new QuizResult()
				{
					Answers = answers,
					Times = times,
					Points = points,
					QuizId = quiz.Id,
					QuizCategoryId = quiz.QuizCategoryId,
					QuizSubCategoryId = quiz.QuizSubCategoryId,
					TotalPoints = Model.PlayerTotalPoints,
					TotalInterruptions = totalInterrupts,
					ResultState = QuizResultState.SinglePlayer,
					FreePasses = playerFreePassUsed,
					PowerUpsBought = new QuizResultPowerUps(),
					QuizName = quiz.QuizName
				};

				if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == PowerUps.SlowTime)
				{
					Results.PowerUpsBought.SlowTime += 1;
				}
				if (Model.ApplicationContext.CurrentGameState.ActivePowerUp == PowerUps.TakeTwo)
				{
					Results.PowerUpsBought.TakeTwo += 1;
				}
				
				
				if (Model.ApplicationContext.CurrentGameState.CategoryState != null && Model.ApplicationContext.CurrentGameState.CategoryState.MoreCategoriesState == PowerUpState.Used)
				{
					Results.PowerUpsBought.MoreCategories += 1;
				}
				if (Model.ApplicationContext.CurrentGameState.CategoryState != null && Model.ApplicationContext.CurrentGameState.CategoryState.SubCategoryState == PowerUpState.Used)
				{
					Results.PowerUpsBought.SubCategory += 1;
				}
				// Each entry adds its own count, so a question with two free passes adds two.
				foreach (int i in Model.ApplicationContext.CurrentGameState.QuizQuestionState.FreePassUsed)
				{
					Results.PowerUpsBought.FreePass += i;
				}
				
				// SlowTime is checked before TakeTwo, and PlayerPowerUp is left unchanged when
				// neither was used.
				SetUsedPowerUps(Results);
				this.QuizzleMeClientWebApi.SaveSinglePlayerResult(Results, (QuizzleMeApiResponse r) =>
				{
					if (r.Status == ResponseStatusType.OK)
					{
						var results = r.GetResult<QuizResult>();
						// Need to save in application
						this.Model.ApplicationContext.AddQuizResult(results);
						this.Model.CoinsEarned = results.CoinsEarned;
						// The saved game is deleted and cleared only after the server accepts the
						// result. On an error status the error handler runs and the saved copy is
						// kept.
						Model.ApplicationContext.CurrentGameState.DeleteFile();
						this.Model.ApplicationContext.CurrentGameState = null;
						this.ChangeState(SinglePlayerResultsStateType.View);
					}
					else
					{
						Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
					}
				});

				Model.PlayerImageUrl = Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl;
				// The quiz name parameter must be present, otherwise the dictionary lookup throws.
				// A value that is not a string gives null.
				Model.CategoryName = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME] as string;

				Model.ApplicationContext.CurrentGameState.ActivePowerUp = WeldaVik.Util.PowerUps.None;
				
			}
			else if (Model.State == SinglePlayerResultsStateType.View)
			{
				// Every Load in View queues another delayed refresh.
				this.UIDispatcher.InvokeDelay(TimeSpan.FromMilliseconds(2000), () =>
				{
					this.QuizzleMeClientWebApi.GetQuizUserGameState(null, true);
				});
			} else if (Model.State == SinglePlayerResultsStateType.NextButtonPressed)
			{
				this.Navigate("Main Menu");
			}

			return "";
		}

		protected void SetUsedPowerUps(QuizResult PlayerResults)
		{
			if (PlayerResults.PowerUpsBought.SlowTime > 0)
			{
				this.Model.PlayerPowerUp = PowerUps.SlowTime;
			}
			else if (PlayerResults.PowerUpsBought.TakeTwo > 0)
			{
				this.Model.PlayerPowerUp = PowerUps.TakeTwo;
			}
		}

		/// <summary>
		/// An answer index of 0 counts as correct, and any other index, including the -1 padding,
		/// gets IncorrectAnswerPoints. A correct answer slower than RemainingTimeCapMs gets the
		/// flat CorrectAnswerPoints. A faster one earns a bonus for the time left, and times below
		/// QuestionTimeMs minus the cap are raised to that floor. With, say, 10000 ms question
		/// time, an 8000 ms cap, 0.01 points per ms and 100 base points: 9000 ms gives 100, 5000 ms
		/// gives 150, and 1000 ms is raised to 2000 ms and gives 180.
		/// </summary>
		protected int CalculateScore(int AnswerIndex, int AnswerTimeMs)
		{
			QuizGameScoreConfig Config = this.Model.ApplicationContext.ClientApiResponse.GameConfig.SinglePlayerGameScoreConfig;
			if (AnswerIndex != 0)
			{
				return Config.IncorrectAnswerPoints;
			}

			if (AnswerTimeMs > Config.RemainingTimeCapMs)
			{
				return Config.CorrectAnswerPoints;
			}

			if (AnswerTimeMs < Config.QuestionTimeMs - Config.RemainingTimeCapMs)
			{
				AnswerTimeMs = Config.QuestionTimeMs - Config.RemainingTimeCapMs;
			}

			return Config.CorrectAnswerPoints + (int)(Config.RemainingTimePointsPerMs * (Config.QuestionTimeMs - AnswerTimeMs));
		}
	}
}
