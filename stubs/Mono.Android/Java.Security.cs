// Stand-in for Android (Mono.Android): java.security digests, computed by .NET.
using System;
using System.IO;
using System.Security.Cryptography;

namespace Java.Security
{
	/// <summary>
	/// An unknown algorithm throws ArgumentException here, where Java throws
	/// NoSuchAlgorithmException.
	/// </summary>
	public abstract class MessageDigest : Java.Lang.Object
	{
		readonly MemoryStream Input = new MemoryStream();
		readonly Func<byte[], byte[]> Hash;

		MessageDigest(Func<byte[], byte[]> hash)
		{
			Hash = hash;
		}

		public static MessageDigest GetInstance(string algorithm)
		{
			switch (algorithm.ToUpperInvariant()) {
			case "SHA":
			case "SHA-1":
				return new Digester(SHA1.HashData);
			case "SHA-256":
				return new Digester(SHA256.HashData);
			case "MD5":
				return new Digester(MD5.HashData);
			default:
				throw new ArgumentException(algorithm + " MessageDigest not available");
			}
		}

		public void Update(byte[] input)
		{
			Input.Write(input, 0, input.Length);
		}

		public byte[] Digest()
		{
			byte[] input = Input.ToArray();
			Input.SetLength(0);
			return Hash(input);
		}

		sealed class Digester : MessageDigest
		{
			public Digester(Func<byte[], byte[]> hash) : base(hash)
			{
			}
		}
	}
}
