// Stand-in for Android (Mono.Android): java.io files, as paths on this machine.
namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string pathname)
		{
			AbsolutePath = System.IO.Path.GetFullPath(pathname);
		}

		public string AbsolutePath { get; private set; }
	}
}
