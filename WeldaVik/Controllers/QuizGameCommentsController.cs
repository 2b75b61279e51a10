/*
 * Builds the comment list for the current game and posts new comments, driven by the model's
 * state. On Create it keeps the next URL and the whole parameter dictionary for later navigation,
 * and turns each stored game comment into a GameComment through MakeGameComment. On Submit with
 * non-empty text it sends the comment to the server and builds a local GameComment for the current
 * user without waiting for a reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Services;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
	public class QuizGameCommentsController : QuizzleMeController<QuizGameCommentsState, QuizGameCommentsStateType>, IQuizGameCommentsController
	{
		public override string Load (Dictionary<string, object> parameters) {
			// The base receives the Parameters property, not the argument; the argument is only
			// read when the state is Create.
			base.Load (Parameters);
			if (Model.State == QuizGameCommentsStateType.Create) {
				// The value under the next-URL key must be a string; the same dictionary,
				// including that key, is stored as NextParameters.
				Model.NextUrl = (string)parameters [QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_NEXTURL];
                Model.NextParameters = parameters;
				// When the game has no comments, Model.Comments is left as it was.
				if (Model.ApplicationContext.CurrentGame.QuizUserGameComments != null) {
					Model.Comments = Model.ApplicationContext.CurrentGame.QuizUserGameComments
                                            .Select (qugc => MakeGameComment (qugc)).ToList ();
				}
			}
			else if (Model.State == QuizGameCommentsStateType.View) {
				// Do Nothing
			}
			else if (Model.State == QuizGameCommentsStateType.Submit && !String.IsNullOrEmpty(Model.NewComment))
			{ 
				// The callback ignores the response, so the local comment below is built whether
				// or not the post succeeds.
				QuizzleMeClientWebApi.AddQuizUserGameComment(Model.ApplicationContext.CurrentGame.Id, Model.NewComment, r => { });
				Model.NewGameComment = new GameComment() 
                {
                    Comment = Model.NewComment,
                    IsPlayerOpponent = PlayerOpponent.Player,
					ProfileUrl = Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl
                };
			}
			return "";
		}

        protected GameComment MakeGameComment(QuizUserGameComment QuizUserComment)
        {
			QuizUserGame game = Model.ApplicationContext.CurrentGame;
			// player1 only matters for comments not written by the current user, choosing which
			// player's stored image to show.
			bool player1 = QuizUserComment.QuizUserId == game.Player1.QuizUserId;
            var playerOpponent = (Model.ApplicationContext.QuizUser.Id == QuizUserComment.QuizUserId ?
                                PlayerOpponent.Player : PlayerOpponent.Opponent);
            // The current user's own image comes from their profile rather than from the game's
            // player record.
            var profileUrl = playerOpponent == PlayerOpponent.Player ? Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl :
                            (player1 ? game.Player1.ProfileImageUrl : game.Player2.ProfileImageUrl);
			return new GameComment() 
            {
				Comment = QuizUserComment.Comment,
                IsPlayerOpponent = playerOpponent,
                ProfileUrl = profileUrl
			};
        }
	}
}
