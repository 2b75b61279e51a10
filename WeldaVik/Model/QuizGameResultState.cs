/*
 * RoundResultDetails records one round: both scores, a WinLoseDraw result, the quiz name, and each
 * side's TakeTwo and SlowTime flags. QuizGameResultState holds the overall result, names, scores,
 * images and countries of both sides, and flags for resignation and readiness to continue.
 */
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik.Model
{
	public class RoundResultDetails
	{
		public int PlayerScore;
		public int OpponentScore;
		public WinLoseDraw PlayerWon;
		public string QuizName;
		public bool PlayerTakeTwo;
		public bool PlayerSlowTime;
		public bool OpponentTakeTwo;
		public bool OpponentSlowTime;
	}

	public class QuizGameResultState : BaseState<QuizGameResultStateType>
	{
		#region [ Fields ]

        public bool IsPlayer1;

		public WinLoseDraw Result;

		/// <summary>
		/// Not created here, so it stays null until a list is assigned.
		/// </summary>
		public List<RoundResultDetails> RoundResults;

        public string OpponentUserId;
		public string PlayerName;
		public string OpponentName;
		public int PlayerScore;
		public int OpponentScore;
        public string PlayerImageUrl;
        public string OpponentImageUrl;
        public string PlayerCountryCode;
        public string OpponentCountryCode;

		public bool OpponentResigned;

		public bool ContinueReady;

		#endregion
	}
}
