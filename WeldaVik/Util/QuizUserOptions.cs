using System;

namespace WeldaVik.Util
{
	/// <summary>
	/// The player's settings on this device, kept in one file.
	/// </summary>
	public class QuizUserOptions
	{
		public static string Filename = "QuizUserOptions.dat";

		public bool HasAnimations = true;
		public bool HasSoundFX = true;
		public bool HasDebugMode;
		public float BackgroundMusicVolume = 0.4f;
		public DateTime LastUpdateAlert;

		/// <summary>
		/// Gives the default settings when none are saved or the file can't be read.
		/// </summary>
		public static QuizUserOptions LoadFromFile()
		{
			FileStore fileStore = FileStore.GetInstance();
			try
			{
				if (fileStore.FileExists(Filename))
				{
					return fileStore.LoadObject<QuizUserOptions>(Filename);
				}
			}
			catch
			{
				fileStore.Delete(Filename);
			}
			return new QuizUserOptions();
		}

		public void SaveToFile()
		{
			FileStore.GetInstance().SaveObject(this, Filename);
		}
	}
}
