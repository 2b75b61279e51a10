/*
 * Gives the end-of-game screen a fixed match between two players: overall scores, five round
 * results with power-up flags, and an overall result derived from the scores. All of this, and the
 * move to View, happens only in Create. Other states return an empty string with the model
 * unchanged.
 */
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class QuizGameResultTestController : QuizzleMeTestController<QuizGameResultState, QuizGameResultStateType>, IQuizGameResultController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			// Uses the Parameters property, not the argument, like several other test controllers.
			base.Load(Parameters);

			if (Model.State == QuizGameResultStateType.Create)
			{
				Model.IsPlayer1 = true;
				Model.PlayerName = "SamT";
				Model.PlayerScore = 3;
				Model.PlayerImageUrl = "https://images.example/u/1001/SamAvatar.png"; 
				Model.OpponentName = "AlexR";
				Model.OpponentScore = 2;
				Model.OpponentImageUrl = "https://images.example/u/1001/alex3d.png";
				Model.OpponentResigned = false;
				// Each round sets its own points and winner directly; the points are not summed
				// into the overall score. The three Win and two Lose rounds agree with the overall
				// 3 to 2. Flags such as OpponentTakeTwo and PlayerSlowTime are set only on the
				// rounds that used them and keep their defaults elsewhere.
				Model.RoundResults = new List<RoundResultDetails>
                {
                    new RoundResultDetails
                        {
                            OpponentScore = 256,
                            PlayerScore = 321,
                            PlayerWon = WinLoseDraw.Win,
                            QuizName = "Bond Films",
							OpponentTakeTwo = true,
                        },
                    new RoundResultDetails
                        {
                            OpponentScore = 332,
                            PlayerScore = 268,
                            PlayerWon = WinLoseDraw.Lose,
                            QuizName = "History",
                        },
                    new RoundResultDetails
                        {
                            OpponentScore = 453,
                            PlayerScore = 500,
                            PlayerWon = WinLoseDraw.Win,
                            QuizName = "Harry Potter",
							PlayerSlowTime = true,
                        },
                    new RoundResultDetails
                        {
                            OpponentScore = 389,
                            PlayerScore = 210,
                            PlayerWon = WinLoseDraw.Lose,
                            QuizName = "General Knowledge",
							PlayerTakeTwo = true,
							OpponentTakeTwo = true,
                        },
                    new RoundResultDetails
                        {
                            OpponentScore = 126,
                            PlayerScore = 427,
                            PlayerWon = WinLoseDraw.Win,
                            QuizName = "Flower Pictures",
                        }
                };

			// The result compares PlayerScore with OpponentScore: 3 against 2 gives Win, a lower
			// player score gives Lose, and equal scores give Draw. The last test covers the only
			// case left, so Result is always set.
			if (Model.PlayerScore > Model.OpponentScore)
			{
				Model.Result = WinLoseDraw.Win;
			}
			else if (Model.PlayerScore < Model.OpponentScore)
			{
				Model.Result = WinLoseDraw.Lose;
			}
			else if (Model.PlayerScore == Model.OpponentScore)
			{
				Model.Result = WinLoseDraw.Draw;
			}

            // This line is still inside the Create block, so only Create moves the state to View.
            ChangeState(QuizGameResultStateType.View);
			}   

			return string.Empty;
		}
	}
}
