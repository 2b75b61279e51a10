/*
 * Keeps a sample comment thread for a quiz game. Create sets the next target and parameters and
 * adds eight preset comments. Submit appends the typed text as a new player comment. View and
 * other states change nothing, and Load never calls ChangeState.
 */
using System.Collections.Generic;
using QuizzleMeData;
using MonoCross.Utilities;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class QuizGameCommentsTestController : QuizzleMeTestController<QuizGameCommentsState, QuizGameCommentsStateType>, IQuizGameCommentsController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(Parameters);

			if (Model.State == QuizGameCommentsStateType.Create)
			{
				Model.NextUrl = "Test Menu View Select";
				Model.NextParameters = null;
				// Comments is added to, not replaced, so a second Create load on the same model
				// adds another eight entries.
				Model.Comments.Add(new GameComment { Comment = "Who's the man", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/SamAvatar.png" });
				Model.Comments.Add(new GameComment { Comment = "I'm the Man", IsPlayerOpponent = PlayerOpponent.Opponent, ProfileUrl = "https://images.example/u/1001/alex3d.png" });
				Model.Comments.Add(new GameComment { Comment = "I'm not the man!!!", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
				Model.Comments.Add(new GameComment { Comment = "Please can I be a man?", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
				Model.Comments.Add(new GameComment { Comment = "Casey", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
				Model.Comments.Add(new GameComment { Comment = "Casey", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
				Model.Comments.Add(new GameComment { Comment = "Casey", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
				Model.Comments.Add(new GameComment { Comment = "Casey", IsPlayerOpponent = PlayerOpponent.Player, ProfileUrl = "https://images.example/u/1001/jordan.jpg" });
			}
			else
			{
				switch (Model.State)
				{
					case QuizGameCommentsStateType.View:
						break;
					case QuizGameCommentsStateType.Submit:

						// A null or empty NewComment is ignored, so a Submit with no text leaves
						// Comments and NewGameComment as they were.
						if (!string.IsNullOrEmpty(Model.NewComment))
						{
							var newComment = new GameComment
							{
								Comment = Model.NewComment,
								IsPlayerOpponent = PlayerOpponent.Player,
								ProfileUrl = "https://images.example/u/1001/SamAvatar.png"
							};

							Model.Comments.Add(newComment);

							// The same object is both appended to Comments and kept in
							// NewGameComment, so the latest comment is reachable without searching
							// the list.
							Model.NewGameComment = newComment;
						}
						break;
				}
			}

			return string.Empty;
		}
	}
}
