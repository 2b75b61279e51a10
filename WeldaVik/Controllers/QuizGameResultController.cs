/*
 * On Create, fills the result model for the current game from the current user's side: names,
 * scores, images and country codes for both players, the overall win, lose or draw, and a
 * per-round breakdown. It then asks the server to close the game and moves to View at once. The
 * close reply later moves to Continue on OK or hands the status to the current view's error
 * handler. Other states do nothing here.
 */
using System.Collections.Generic;
using WeldaVik.Model;
using WeldaVik.Services;
using QuizzleMeData;
using MonoCross.Navigation;

namespace WeldaVik.Controllers
{
	public class QuizGameResultController : QuizzleMeController<QuizGameResultState, QuizGameResultStateType>, IQuizGameResultController
	{
		public override string Load (Dictionary<string, object> parameters)
		{
			base.Load (Parameters);
			if (Model.State == QuizGameResultStateType.Create) {
				
				// Any user who is not Player1 is treated as Player2, so me and opponent are always
				// the two different slots.
				Model.IsPlayer1 = Model.ApplicationContext.CurrentGame.Player1.QuizUserId == Model.ApplicationContext.QuizUser.Id;
				var me = Model.IsPlayer1 ? Model.ApplicationContext.CurrentGame.Player1 : Model.ApplicationContext.CurrentGame.Player2;
				var opponent = !Model.IsPlayer1 ? Model.ApplicationContext.CurrentGame.Player1 : Model.ApplicationContext.CurrentGame.Player2;
				
				// Get my result
				Model.PlayerName = me.Username;
				Model.PlayerScore = me.Score;
				Model.PlayerImageUrl = me.ProfileImageUrl;
                Model.PlayerCountryCode = me.CountryCode;

				// Get opponent's result
				Model.OpponentName = opponent.DisplayName;
				Model.OpponentScore = opponent.Score;
				Model.OpponentImageUrl = opponent.ProfileImageUrl;
                Model.OpponentCountryCode = opponent.CountryCode;
				
                // Resigned is true when the opponent's player state is Aborted; the scores are
                // still compared as they stand.
                Model.OpponentResigned = opponent.PlayerState == QuizzleMeData.QuizPlayerState.Aborted;

				// Got mine and my opponent's score set winning state
				if (Model.PlayerScore > Model.OpponentScore) {
					Model.Result = WinLoseDraw.Win;
				} else if (Model.PlayerScore < Model.OpponentScore) {
					Model.Result = WinLoseDraw.Lose;	
				} else if (Model.PlayerScore == Model.OpponentScore) {
					Model.Result = WinLoseDraw.Draw;
				}

				// Get the round results
				Model.RoundResults = new List<RoundResultDetails> ();
				// A round the opponent never played (e.g. after resigning early) counts as an empty
				// result for them.
				for (int i = 0; i < me.Results.Count; i++) {
					// Rounds follow the current user's result count, so opponent rounds past that
					// count are not shown. Example: 3 results for me and 2 for the opponent give a
					// third row scored against a blank result with fresh power-up counts.
					QuizResult theirs = i < opponent.Results.Count ? opponent.Results[i] : new QuizResult { PowerUpsBought = new QuizResultPowerUps () };
					RoundResultDetails rrd = new RoundResultDetails ();
					rrd.QuizName = me.Results[i].QuizName;
					rrd.PlayerScore = me.Results[i].TotalPoints;
					// A power-up counts as used in a round when its bought count is above zero.
					rrd.PlayerSlowTime = me.Results[i].PowerUpsBought.SlowTime > 0;
					rrd.PlayerTakeTwo = me.Results[i].PowerUpsBought.TakeTwo > 0;
					rrd.OpponentScore = theirs.TotalPoints;
					rrd.OpponentSlowTime = theirs.PowerUpsBought.SlowTime > 0;
					rrd.OpponentTakeTwo = theirs.PowerUpsBought.TakeTwo > 0;
					
					// Each round is judged only on its own TotalPoints, separately from the
					// overall Result set above.
					if (me.Results[i].TotalPoints > theirs.TotalPoints) {
						rrd.PlayerWon = WinLoseDraw.Win;	
					} else if (me.Results[i].TotalPoints < theirs.TotalPoints) {
						rrd.PlayerWon = WinLoseDraw.Lose;
					} else {
						rrd.PlayerWon = WinLoseDraw.Draw;
					}
					
					Model.RoundResults.Add(rrd);
				}

				// Close current user game
				QuizzleMeClientWebApi.CloseQuizUserGame(Model.ApplicationContext.CurrentGame.Id, (r) =>
				{
					if (r.Status == ResponseStatusType.OK)
					    ChangeState(QuizGameResultStateType.Continue);
					else
                        Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
				});

				// Runs before the close reply arrives, so the view appears at once; the reply can
				// then move the state on to Continue.
				ChangeState(QuizGameResultStateType.View);
			}
			return "";
		}
	}
}
