/*
 * Reads an animation configuration from XML with XmlSerializer: a default interval and loop count,
 * plus start, stop and main arrays of sequences, each with a reference, image and sound. The path
 * overload opens the file and passes the stream to the stream overload.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using WeldaVik.Util;

namespace WeldaVik
{
	public class AnimationSequence
	{
		public string Ref;
		public string ImageRef;
		public string SoundRef;

		/// <summary>
		/// Stays -1 when the XML has no Interval element, because the serializer sets only the
		/// elements it finds.
		/// </summary>
		public int Interval = -1;
	}

	public class AnimationConfig
	{
		public int DefaultInterval;
		public int DefaultLoopCount;
		public AnimationSequence[] StartAnimationSequence;
		public AnimationSequence[] StopAnimationSequence;
		public AnimationSequence[] AnimationSequence;

		/// <summary>
		/// The file opened here is closed once the config is read from it.
		/// </summary>
		public static AnimationConfig ReadConfig(String FilePath)
		{
			var fileInfo = new FileInfo (FilePath);
			using (var configStream = fileInfo.OpenRead ())
			{
				return	ReadConfig(configStream);
			}
		}

		public static AnimationConfig ReadConfig(Stream ConfigStream)
		{
			var serializer = new XmlSerializer (typeof(AnimationConfig));
			return serializer.Deserialize (ConfigStream) as AnimationConfig;
		}
	}
}
