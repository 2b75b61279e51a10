/*
 * Turns relative resource paths into full URLs under a default download base. Resources are
 * downloaded into a local temp or cache directory, each under a file name derived from its URL.
 * Results reach the caller through callbacks run on the UI dispatcher. RegisterApi must run before
 * GetInstance returns anything, and the constructor creates both directories up front. Auth tokens
 * in CDN paths are stripped before naming, so one resource fetched with different tokens maps to
 * one local file. Uploads go to the upload base with the file name appended and a MIME type picked
 * from the extension.
 */
using System;
using System.IO;

using WeldaVik.Util;
using WeldaVik.Controllers;
using WeldaVik.Services;
using QuizzleMeData;

using MonoCross.Navigation;

namespace WeldaVik.Services
{
	public class QuizzleMeResourceApi
	{
		private static QuizzleMeResourceApi Instance;

		public static string TEMP_DIR = "TempRes";
		public static string CACHE_DIR = "CacheRes";
		
		protected string DefaultDownloadResourceUrl;
		protected string DefaultUploadResourceUrl;

		protected UIDispatcher UIDispatcher;
		protected FileStore FileStore;
		protected WebFileClient WebFileClient;
		protected Logger Logger;
		protected ApplicationContext ApplicationContext;

		/// <summary>
		/// Each call replaces the previous instance, so later GetInstance calls see only the newest
		/// base URLs.
		/// </summary>
		public static void RegisterApi(string DefaultDownloadResourceUrl, string DefaultUploadResourceUrl)
		{
			QuizzleMeResourceApi.Instance = new QuizzleMeResourceApi(
				DefaultDownloadResourceUrl,
				DefaultUploadResourceUrl
			);
		}

		public static QuizzleMeResourceApi GetInstance()
		{
			return QuizzleMeResourceApi.Instance;
		}
		
		public delegate void QuizzleMeResourceApiResponseHandler(string Url, string Filename, Exception Ex);

		protected bool CacheEnabled = true;

		private QuizzleMeResourceApi(string DefaultDownloadResourceUrl, string DefaultUploadResourceUrl)
		{
			this.DefaultDownloadResourceUrl = DefaultDownloadResourceUrl;
			this.DefaultUploadResourceUrl = DefaultUploadResourceUrl;

			this.UIDispatcher = UIDispatcher.GetInstance();
			this.FileStore = FileStore.GetInstance();
			this.WebFileClient = new WebFileClient();

			Logger = Logger.GetLogger("ResourceApi");

			this.ApplicationContext = ApplicationContext.GetInstance();

			FileStore.CreateDirectory(QuizzleMeResourceApi.TEMP_DIR);
			FileStore.CreateDirectory(QuizzleMeResourceApi.CACHE_DIR);
		}

		public void SetCacheEnabled(bool Enabled)
		{
			CacheEnabled = Enabled;
		}

		public void GetResourceURL(string Url, QuizzleMeResourceApiResponseHandler QuizzleMeResourceApiCallBack)
		{
			GetResourceURL(Url, QuizzleMeResourceApiCacheType.None, QuizzleMeResourceApiCallBack);
		}

		public void GetResourceURL(
			string Url,
			QuizzleMeResourceApiCacheType CacheType,
			QuizzleMeResourceApiResponseHandler QuizzleMeResourceApiCallBack)
		{
			string filename;

			// The upper-cased prefix test accepts both http and https in any case. Anything else
			// is treated as relative, so base "B/" with "img/a.png" becomes "B/img/a.png".
			if (!Url.ToUpper().StartsWith("HTTP"))
			{
				Url = DefaultDownloadResourceUrl + Url;
			}

			// With caching off, the callback gets an empty filename and no error, leaving the
			// caller to use the URL directly.
			if (CacheEnabled)
			{
				// CacheType None still stores the file, in the temp directory, so it is reused
				// until DeleteTempFiles runs.
				filename = UrlToFilename(Url, CacheType);

				// An existing local copy is handed back without any age check. Old copies go only
				// through DeleteCacheFiles, ClearCacheResourceURL or DeleteTempFiles.
				if (FileStore.FileExists(filename))
				{
					Logger.Debug("File exists");
					DispatchCallBack(QuizzleMeResourceApiCallBack, Url, filename, null);
				}
				else
				{
					Logger.Debug("File does NOT exist");
					WebFileClient.DownloadFile(
						Url, 
						filename,
						delegate(string UrlWeb, string DownloadedFilename, Exception Ex)
					    {
							// The download's own URL and filename are passed through, along with
							// any exception, so the handler must check Ex before trusting the
							// file.
							DispatchCallBack(QuizzleMeResourceApiCallBack, UrlWeb, DownloadedFilename, Ex);
					    }
					);
					//Url as our key, and filename where we want to save it
					//On Success return the filename for us to use
				}
			}
			else
			{
				DispatchCallBack(QuizzleMeResourceApiCallBack, Url, string.Empty, null);
			}

		}

		/// <summary>
		/// Only resolves the URL, the same way as the callback overloads; nothing is downloaded or
		/// cached.
		/// </summary>
		public string GetResourceURL(string Url)
		{
			if (!Url.ToUpper().StartsWith("HTTP"))
			{
				Url = DefaultDownloadResourceUrl + Url;
			}

			return Url;
		}

		/// <summary>
		/// Deletes only the Cache-typed copy; a temp copy of the same URL stays. Returns false when
		/// there was no file to remove.
		/// </summary>
		public bool ClearCacheResourceURL(string Url)
		{
			bool Success = false;

			if (!Url.ToUpper().StartsWith("HTTP"))
			{
				Url = DefaultDownloadResourceUrl + Url;
			}

			string filename = UrlToFilename(Url, QuizzleMeResourceApiCacheType.Cache);

			if (FileStore.FileExists(filename))
			{
				FileStore.Delete(filename);
				Success = true;
			}

			return Success;
		}

		public void UploadResourceUrl(string FileName, byte[] File, QuizzleMeResourceApiResponseHandler OnComplete)
		{
			string url = DefaultUploadResourceUrl + string.Format("{0}", FileName);
			
			WebFileClient.UploadFile(
				url,
				FileName,
				GetFileMimeType(FileName),
				File,
				delegate(string UrlWeb, string Filename, Exception Ex)
			    {
					DispatchCallBack(OnComplete, UrlWeb, Filename, Ex);
				}
			);
		}

		public void DeleteTempFiles()
		{
			Logger.Info("DeleteTempFiles() Called");
			var files = FileStore.GetFiles(FileStore.GetFullPathFilename(QuizzleMeResourceApi.TEMP_DIR));

			foreach (string file in files)
			{
				// Each file gets its own try, so one failed delete is logged and the remaining
				// files are still attempted.
				try
				{
					FileStore.Delete(file);
				}
				catch (Exception e)
				{
					Logger.Error(string.Format("DeleteTempFiles() Exception: {0} Deleting File: {1}", 
					                           e.Message, file));
				}
			}
		}

		public void DeleteCacheFiles(int DaysOld)
		{
			FileStore.DeleteFiles(QuizzleMeResourceApi.CACHE_DIR, DaysOld);
		}

		protected string UrlToFilename(string Url, QuizzleMeResourceApiCacheType CacheType)
		{
			string filename = "";

			// Example: "h/CDN/auth/TOKEN/img/x.png" gives authStart at "CDN/auth/". The next "/"
			// after those 9 characters ends the token, so "CDN/auth/TOKEN" is removed, leaving
			// "h//img/x.png".
			if (Url.Contains("CDN/auth/"))
			{
				//strip out the token....
				int authStart = Url.IndexOf("CDN/auth/");
				int authEnd = Url.IndexOf("/", authStart + 9);
				string toStrip = Url.Substring(authStart, authEnd - authStart);

				Url = Url.Replace(toStrip, "");
			}

			// Drops the scheme, turns slashes, backslashes, dashes and dots into underscores, and
			// lowercases the result. For example, "host/img/a-b.PNG" becomes "host_img_a_b_png".
			filename = Url.Substring(Url.IndexOf("://") + 3)
				.Replace("/", "_")
					.Replace("\\", "_")
					.Replace("-", "_")
					.Replace(".", "_")
					.ToLower();

			if (CacheType == QuizzleMeResourceApiCacheType.None)
			{
				filename = FileStore.GetFullPathFilename(TEMP_DIR + "/" + filename);
			}
			else if (CacheType == QuizzleMeResourceApiCacheType.Cache)
			{
				filename = FileStore.GetFullPathFilename(CACHE_DIR + "/" + filename);
			}
			else
			{
				// Any cache type other than None or Cache yields an empty filename.
				filename = "";
			}

			return filename;
		}

		public string GetFileMimeType(string Filename)
		{
			string result = "application/octet-stream";
			// The extension is lowercased, so ".JPG" matches. Unlisted or missing extensions fall
			// back to application/octet-stream.
			string ext = Path.GetExtension(Filename).ToLower();

			if (ext.CompareTo(".jpg") == 0)
				result = "image/jpeg";
			else if (ext.CompareTo(".mp3") == 0)
				result = "audio/mp3";
			else if (ext.CompareTo(".jpeg") == 0)
				result = "image/jpeg";
			else if (ext.CompareTo(".bmp") == 0)
				result = "image/bmp";
			else if (ext.CompareTo(".gif") == 0)
				result = "image/gif";
			else if (ext.CompareTo(".png") == 0)
				result = "image/png";
			else if (ext.CompareTo(".wav") == 0)
				result = "audio/wav";
            else if (ext.CompareTo(".ogg") == 0)
                result = "audio/ogg";

			return result;
		}

		protected void DispatchCallBack(
			QuizzleMeResourceApiResponseHandler QuizzleMeResourceApiCallBack,
			string Url,
			string Filename,
			Exception Ex)
		{
			// A null handler is skipped. Otherwise the call is posted through the UI dispatcher,
			// so handlers may touch UI state.
			if (QuizzleMeResourceApiCallBack != null)
			{
				UIDispatcher.Invoke(delegate() {

					QuizzleMeResourceApiCallBack(Url, Filename, Ex);

				});
			}
		}

	}
}
