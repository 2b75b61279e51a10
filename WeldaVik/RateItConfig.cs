/*
 * Stores whether the user has already rated and the quiz count at which the rating prompt was last
 * shown. LoadFromFile rebuilds an instance through the shared FileStore, and each setter writes
 * the whole object straight back to the same file.
 */
using MonoCross.Navigation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WeldaVik.Controllers;
using WeldaVik.Controllers.TestControllers;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;


namespace WeldaVik
{
	public class RateItConfig
	{
	    /// <summary>
	    /// Single file shared by every instance; save overwrites it.
	    /// </summary>
	    public static string Filename = "RateItConfig.dat";
		public bool HasAlreadyRated;
		
		/// <summary>
		/// -1 means the prompt has never been shown.
		/// </summary>
		public long LastShownQuizCount = -1;

	    public RateItConfig()
		{
		}

	    public static RateItConfig LoadFromFile()
		{
			var fileStore = FileStore.GetInstance();
		    try
			{
				if (fileStore.FileExists(Filename))
                {
                    return fileStore.LoadObject<RateItConfig>(Filename);
                }
				return new RateItConfig();
			}
			catch
			{
				// If the file exists but cannot be read, it is deleted and defaults are returned,
				// so the next save starts a fresh file.
				fileStore.Delete(Filename);
				return new RateItConfig();
			}
			
		}

		public void SetHasRated()
		{
			HasAlreadyRated = true;
			SaveToFile();
		}

		/// <summary>
		/// Saves at once, so the new count persists even if the app closes soon after.
		/// </summary>
		public void SetLastShown(long LastShownQuizCount)
		{
			this.LastShownQuizCount = LastShownQuizCount;
			SaveToFile();
		}

		protected void SaveToFile()
		{
			FileStore.GetInstance().SaveObject(this, Filename);
		}
	}
}
