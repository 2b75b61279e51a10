// Stand-in for Android (Mono.Android): java.lang types as the app sees them.
namespace Java.Lang
{
	/// <summary>The base of every Java-side object.</summary>
	public class Object : System.IDisposable
	{
		public virtual void Dispose()
		{
		}
	}

	/// <summary>A Java exception; here a plain .NET exception.</summary>
	public class Throwable : System.Exception
	{
		public Throwable()
		{
		}

		public Throwable(string message) : base(message)
		{
		}
	}
}
