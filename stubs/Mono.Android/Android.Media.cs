// Stand-in for Android (Mono.Android): android.media; nothing sounds, a player completes at once.
using System;
using Android.Content;
using Android.OS;

namespace Android.Media
{
	public enum Stream
	{
		Music = 3
	}

	public class MediaPlayer : Java.Lang.Object
	{
		public event EventHandler Completion;

		public static MediaPlayer Create(Context context, Android.Net.Uri uri)
		{
			return new MediaPlayer();
		}

		public static MediaPlayer Create(Context context, int resid)
		{
			return new MediaPlayer();
		}

		/// <summary>Playback ends at once: Completion is told on the UI thread.</summary>
		public void Start()
		{
			new Handler().Post(() => {
				if (Completion != null)
					Completion(this, EventArgs.Empty);
			});
		}

		public void Stop()
		{
		}

		public void Release()
		{
		}

		public void SeekTo(int msec)
		{
		}

		public void SetVolume(float leftVolume, float rightVolume)
		{
		}
	}

	/// <summary>Hands out sound and stream ids; nothing plays.</summary>
	public class SoundPool : Java.Lang.Object
	{
		int LastSound, LastStream;

		public SoundPool(int maxStreams, Stream streamType, int srcQuality)
		{
		}

		public int Load(Context context, int resId, int priority)
		{
			return ++LastSound;
		}

		public int Load(string path, int priority)
		{
			return ++LastSound;
		}

		public int Play(int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
		{
			return ++LastStream;
		}

		public void Stop(int streamID)
		{
		}
	}
}
