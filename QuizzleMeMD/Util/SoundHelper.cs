/*
 * Plays app audio in two ways: short effects through one shared SoundPool, and longer tracks
 * through MediaPlayer instances. Load stores the SoundPool sample id for each Sounds value, and
 * PlaySound plays it and records the stream id so Stop can halt the latest play. Question music
 * and background music share one MediaPlayer dictionary keyed by int: (int)Sound for question
 * music and the raw resource id for background music. All state is static, so every caller shares
 * the same players. Completion handlers remove a finished player from the dictionary and release
 * it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using System.Linq;

using WeldaVik.Util;
using QuizzleMe.MD.Util;
using QuizzleMe.MD.Views;


namespace QuizzleMe.MD.Util
{
	public class SoundHelper
	{
		private static Logger Log = Logger.GetLogger(typeof(SoundHelper).Name);

		/// <summary>
		/// Up to 5 streams at once on the music stream; a srcQuality of 0 is the default.
		/// </summary>
		private static SoundPool SoundPool = new SoundPool(5, Stream.Music, 0);
		/// <summary>
		/// SoundPool sample ids returned by Load, one per Sounds value.
		/// </summary>
		public static Dictionary<Sounds, int> SoundIdsBySound = new Dictionary<Sounds, int>();
		/// <summary>
		/// Stream id of the most recent play of each sound; Stop reads it and removes it.
		/// </summary>
		public static Dictionary<Sounds, int> resourceStreamID = new Dictionary<Sounds, int>();
		/// <summary>
		/// Prepared players, keyed by (int)Sound for question music or by resource id for
		/// background music.
		/// </summary>
		public static Dictionary<int, MediaPlayer> resourceStreamMediaPlayer = new Dictionary<int, MediaPlayer>();

		public static bool Load(Context Context, Sounds Sound, string SoundPath)
		{
			SoundIdsBySound[Sound] = SoundPool.Load(SoundPath, 1);
			return true;
		}

		public static bool Load(Context Context, Sounds Sound, int SoundResId)
		{
			// Add throws ArgumentException if the Sound was already loaded, whereas the path
			// overload overwrites the earlier id.
			SoundIdsBySound.Add(Sound, SoundPool.Load(Context, SoundResId, 1));
			return true;
		}

		public static bool LoadMedia(Context Context, Sounds Sound, string SoundPath)
		{
			// MediaPlayer.Create returns an already prepared player, so PlayQuestionMusic can call
			// Start without Prepare.
			MediaPlayer mediaPlayer = MediaPlayer.Create(Context, Android.Net.Uri.Parse(SoundPath));
			mediaPlayer.SetVolume(1.0f, 1.0f);
			// Replacing an entry releases the previous player, which stops it.
			if (resourceStreamMediaPlayer.ContainsKey((int)Sound))
			{
				resourceStreamMediaPlayer[(int)Sound].Release();
				resourceStreamMediaPlayer[(int)Sound] = mediaPlayer;
			}
			else
			{
				resourceStreamMediaPlayer.Add((int)Sound, mediaPlayer);
			}
			return true;
		}

		public static void Stop(Sounds Sound)
		{
			// Does nothing when the sound was never played or was already stopped.
			if (resourceStreamID.ContainsKey(Sound))
			{
				// Stops the stream id recorded by the latest play of the sound.
				SoundPool.Stop(resourceStreamID[Sound]);
				resourceStreamID.Remove(Sound);
			}
		}

		public static bool PlaySoundClip(Sounds Sound, int NumberOfLoops, float Rate = 1.0f)
		{
			return PlaySound(Sound, NumberOfLoops, Rate);
		}

		public static bool PlaySoundFX(Sounds Sound, int NumberOfLoops)
		{
			// We ned to check if Sound Effect is valid before playing it.
			var options = QuizUserOptions.LoadFromFile();
			if (!options.HasSoundFX)
				return true;
			else
			{
				return PlaySound(Sound, NumberOfLoops, 1.0f);
			}
		}

		public static bool PlaySoundClip(Sounds Sound)
		{
			return PlaySoundClip(Sound, 0, 1.0f);
		}

		public static bool PlaySoundFX(Sounds Sound)
		{
			return PlaySoundFX(Sound, 0);
		}

		protected static bool PlaySound(Sounds Sound, int NumberOfLoops, float Rate)
		{
			// Unknown sounds are logged and reported as false; nothing is played.
			if (!SoundIdsBySound.ContainsKey(Sound))
			{
				Log.Error(String.Format("Play({0}, {1}): Sound file not found", Sound.ToString(), NumberOfLoops));
				return false;
			}

			// Each play records its stream id over the one before, so Stop reaches the latest play.
			if (resourceStreamID.ContainsKey(Sound))
			{
				// Both volumes are 1.0 and priority is 0. A loop count of 0 plays once and -1
				// loops forever. SoundPool.Play returns 0 on failure, and that 0 is stored as
				// well.
				resourceStreamID[Sound] = SoundPool.Play(SoundIdsBySound[Sound], 1.0f, 1.0f, 0, NumberOfLoops, Rate);
			}
			else
			{
				Int32 streamID = SoundPool.Play(SoundIdsBySound[Sound], 1.0f, 1.0f, 0, NumberOfLoops, Rate);
				resourceStreamID.Add(Sound, streamID);
			}
			return true;
		}

		public static bool PlayQuestionMusic(Sounds Sound)
		{
			// The indexer throws KeyNotFoundException unless LoadMedia ran for this Sound since
			// the player last completed, because completion removes and releases it.
			MediaPlayer mp = resourceStreamMediaPlayer[(int)Sound];
			mp.Start();
			// The handler finds the entry by player rather than by key, so it removes nothing if
			// LoadMedia or StopQuestionMusic already replaced or removed it.
			mp.Completion += (sender, e) =>
			{
				if (resourceStreamMediaPlayer.Where(t => t.Value == mp).Count() > 0)
				{
					resourceStreamMediaPlayer.Remove(resourceStreamMediaPlayer.Where(t => t.Value == mp).Single().Key);
				}
				mp.Release();
			};

			return true;
		}

		public static void StopQuestionMusic(Sounds Sound)
		{
			if (resourceStreamMediaPlayer.ContainsKey((int)Sound))
			{
				// Stop, Release and Remove happen together, so later calls for this Sound find no
				// entry.
				resourceStreamMediaPlayer[(int)Sound].Stop();
				resourceStreamMediaPlayer[(int)Sound].Release();
				resourceStreamMediaPlayer.Remove((int)Sound);
			}
		}

		public static bool PlayBackgroundMusic(Context Context, int MusicResID, float Volume = 0.4f)
		{
			var options = QuizUserOptions.LoadFromFile();
			// Only a stored volume of 0 changes playback. Otherwise the Volume argument is used,
			// so a stored 0.7 still plays at the default 0.4.
			if (options.BackgroundMusicVolume == 0)
			{
				Volume = 0;
			}

			MediaPlayer mediaPlayer;
			// A new player is created, given its volume and started. If an entry already exists it
			// is only rewound to 0; its earlier volume is kept and Start is not called.
			if (!resourceStreamMediaPlayer.ContainsKey(MusicResID))
			{
				mediaPlayer = MediaPlayer.Create(Context, MusicResID);
				resourceStreamMediaPlayer.Add(MusicResID, mediaPlayer);
				mediaPlayer.SetVolume(Volume, Volume);
				mediaPlayer.Start();
			}
			else
			{
				mediaPlayer = resourceStreamMediaPlayer[MusicResID];
				mediaPlayer.SeekTo(0);
			}
			// Attached on every call, including the rewind path. On completion the player is
			// removed and released, so the next call for this id creates a new one.
			mediaPlayer.Completion += (sender, e) =>
			{
				if (resourceStreamMediaPlayer.Where(t => t.Value == mediaPlayer).Count() > 0)
				{
					resourceStreamMediaPlayer.Remove(resourceStreamMediaPlayer.Where(t => t.Value == mediaPlayer).Single().Key);
				}
				mediaPlayer.Release();
			};

			return true;
		}

		public static void StopBackgroundMusic(int ResourceID)
		{
			// Does nothing when no player is stored for this id.
			if (resourceStreamMediaPlayer.ContainsKey(ResourceID))
			{
				resourceStreamMediaPlayer[ResourceID].Stop();
				resourceStreamMediaPlayer[ResourceID].Release();
				resourceStreamMediaPlayer.Remove(ResourceID);
			}
		}
	}
}
