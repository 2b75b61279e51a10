// Stand-in for Android (Mono.Android): android.content.pm; the installed app has one blank signature.
using System;

namespace Android.Content.PM
{
	/// <summary>
	/// GetPackageInfo ignores its arguments and always gives one signature with no bytes, where
	/// Android looks up the named package.
	/// </summary>
	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 32,
		Orientation = 128
	}

	public enum ScreenOrientation
	{
		Landscape = 0,
		Portrait = 1
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Signatures = 64
	}

	public class PackageInfo : Java.Lang.Object
	{
		public Signature[] Signatures { get; set; }
	}

	public class Signature : Java.Lang.Object
	{
		readonly byte[] Bytes = new byte[0];

		public byte[] ToByteArray()
		{
			return (byte[])Bytes.Clone();
		}
	}

	public abstract class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PhonePackageManager();

		public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			return new PackageInfo { Signatures = new[] { new Signature() } };
		}

		sealed class PhonePackageManager : PackageManager
		{
		}
	}
}
