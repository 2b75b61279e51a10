using System;
using System.Collections.Generic;
using System.IO;

namespace WeldaVik.Util
{
	/// <summary>
	/// The app's file storage; the platform registers its store. Every method takes a name
	/// relative to the store or a full path.
	/// </summary>
	public abstract class FileStore
	{
		private static FileStore Instance;

		public static void RegisterFileStore(FileStore Instance)
		{
			FileStore.Instance = Instance;
		}

		public static FileStore GetInstance()
		{
			return Instance;
		}

		public abstract string GetFullPathFilename(string Filename);
		public abstract bool FileExists(string Filename);
		public abstract void Save(Stream Stream, string Filename);
		public abstract void SaveObject<T>(T Object, string Filename);
		public abstract T LoadObject<T>(string Filename);
		public abstract void Delete(string Filename);
		public abstract void CreateDirectory(string Directory);
		public abstract IEnumerable<string> GetFiles(string Directory);
		public abstract void DeleteFiles(string Directory, int OlderThanDays);
	}
}
