/*
 * MultiplayerQuestionResultDetails records one question's answers, answer times, points and
 * free-pass use for both the player and the opponent. MultiplayerResultsState gathers coins earned
 * and each side's total points, power-up, image and country, plus whether the opponent has played.
 */
using System;
using QuizzleMeData;
using WeldaVik.Util;

namespace WeldaVik.Model
{
	public class MultiplayerQuestionResultDetails
	{
		public string Question;
		/// <summary>
		/// Answers and answer times start at -1 until a value is set.
		/// </summary>
		public int PlayerAnswer = -1;
		public int PlayerAnswerTime = -1;
		public int OpponentAnswer = -1;
		public int OpponentAnswerTime = -1;
	    public int CorrectAnswer;
		public int PlayerPoints;
		public bool PlayerUsedFreePass;
		public int OpponentPoints;
		public bool OpponentUsedFreePass;
	}

    public class MultiplayerResultsState : BaseState<MultiplayerResultsStateType>
	{
		#region [ Fields ]

		public int CoinsEarned;
        public string PlayerImageUrl;
        public string PlayerCountryCode;
		public int PlayerTotalPoints;
		public String CategoryName;
		public PowerUps PlayerPowerUp;

		public String OpponentName;
		public String OpponentCountryCode;
        public string OpponentImageUrl;
		public int OpponentTotalPoints;
		public PowerUps OpponentPowerUp;

		public bool HasOpponentPlayed;

		/// <summary>
		/// The array has five slots, and each slot stays null until a details object is stored in
		/// it.
		/// </summary>
		public MultiplayerQuestionResultDetails[] Results = new MultiplayerQuestionResultDetails[5];

		#endregion
	}
}
