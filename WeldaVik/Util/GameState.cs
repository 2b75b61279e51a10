using WeldaVik.Model;

namespace WeldaVik.Util
{
	/// <summary>
	/// Where the player is in a quiz, saved to one file per game so an interrupted quiz can be
	/// resumed.
	/// </summary>
	public class GameState
	{
		public GameMode GameMode;
		public int Round;
		public string QuizUserGameId;
		public string QuizName;
		public int InterruptCount;
		public PowerUps ActivePowerUp;
		public MultiplayerCategoryState CategoryState;
		public QuizQuestionState QuizQuestionState;

		public GameState()
		{
		}

		public GameState(string QuizUserGameId, int Round)
		{
			this.QuizUserGameId = QuizUserGameId;
			this.Round = Round;
		}

		/// <summary>
		/// A single player quiz has no game id and is kept under its own name.
		/// </summary>
		private static string Filename(string QuizUserGameId)
		{
			return "GameState/" + (QuizUserGameId ?? "SinglePlayer").Replace('/', '_') + ".dat";
		}

		public static bool SaveGameStateExists(string QuizUserGameId)
		{
			return FileStore.GetInstance().FileExists(Filename(QuizUserGameId));
		}

		public static GameState LoadFromFile(string QuizUserGameId)
		{
			return FileStore.GetInstance().LoadObject<GameState>(Filename(QuizUserGameId));
		}

		public static void DeleteFromFile(string QuizUserGameId)
		{
			FileStore.GetInstance().Delete(Filename(QuizUserGameId));
		}

		public void SaveToFile()
		{
			FileStore.GetInstance().SaveObject(this, Filename(QuizUserGameId));
		}

		public void DeleteFile()
		{
			DeleteFromFile(QuizUserGameId);
		}
	}
}
