/*
 * GameComment pairs comment text with a PlayerOpponent value and a profile URL.
 * QuizGameCommentsState keeps a list of them, the new comment text, and a pending GameComment that
 * starts null. It also holds a mature-language filter flag that starts true, plus a next URL and
 * its parameters.
 */
using System.Collections.Generic;

namespace WeldaVik.Model
{
	public class GameComment
	{
		public string Comment;
		public PlayerOpponent IsPlayerOpponent;
        public string ProfileUrl;
	}

	public class QuizGameCommentsState : BaseState<QuizGameCommentsStateType>
	{
		#region [ Fields ]
		public List<GameComment> Comments = new List<GameComment>();
		public string NewComment;
		public GameComment NewGameComment = null;

		public bool HasMatureLanguageFilter = true;

		public string NextUrl;
		public Dictionary<string,object> NextParameters;

		#endregion
	}
}
