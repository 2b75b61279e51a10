/*
 * Maps every file name onto a path under RootPath with Path.Combine and serves the FileStore calls
 * from local disk; writes create any missing folders first, and objects go to and from JSON text.
 * Path.Combine returns a rooted name unchanged, so an absolute Filename ignores RootPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace WeldaVik.Util
{
	/// <summary>
	/// Keeps files under a root directory; objects are stored as JSON.
	/// </summary>
	public class FileStoreFileBased : FileStore
	{
		protected string RootPath;

		public FileStoreFileBased(string RootPath)
		{
			this.RootPath = RootPath;
			Directory.CreateDirectory(RootPath);
		}

		public override string GetFullPathFilename(string Filename)
		{
			return Path.Combine(RootPath, Filename);
		}

		public override bool FileExists(string Filename)
		{
			return File.Exists(GetFullPathFilename(Filename));
		}

		public override void Save(Stream Stream, string Filename)
		{
			string path = GetFullPathFilename(Filename);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// File.Create replaces an existing file; the copy starts at the stream's current
			// position, so a stream already read to its end writes an empty file.
			using (FileStream file = File.Create(path))
			{
				Stream.CopyTo(file);
			}
		}

		public override void SaveObject<T>(T Object, string Filename)
		{
			string path = GetFullPathFilename(Filename);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonConvert.SerializeObject(Object));
		}

		public override T LoadObject<T>(string Filename)
		{
			// A missing file makes File.ReadAllText throw rather than giving a default.
			return JsonConvert.DeserializeObject<T>(File.ReadAllText(GetFullPathFilename(Filename)));
		}

		public override void Delete(string Filename)
		{
			File.Delete(GetFullPathFilename(Filename));
		}

		public override void CreateDirectory(string Directory)
		{
			System.IO.Directory.CreateDirectory(GetFullPathFilename(Directory));
		}

		public override IEnumerable<string> GetFiles(string Directory)
		{
			return System.IO.Directory.GetFiles(GetFullPathFilename(Directory));
		}

		public override void DeleteFiles(string Directory, int OlderThanDays)
		{
			// Looks only at files directly in the folder. Trace: with OlderThanDays 7, a file last
			// written eight days ago is deleted and one written six days ago stays.
			foreach (string file in GetFiles(Directory).Where(f => File.GetLastWriteTime(f) < DateTime.Now.AddDays(-OlderThanDays)))
			{
				File.Delete(file);
			}
		}
	}
}
