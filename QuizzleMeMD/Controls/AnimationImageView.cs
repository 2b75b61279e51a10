/*
 * Plays a frame-by-frame image animation described by an AnimationConfig read from a raw resource.
 * A config must be loaded first. Start then runs a System.Threading.Timer whose callback, Animate,
 * steps through the frames on a background thread. Update marshals each drawable change and
 * optional sound onto the UI thread. The frame list replays until the loop count is reached, then
 * the timer is disposed and AnimationEnded is raised. Stop ends it early and shows the stop frame.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

using System.Threading;
using WeldaVik;
using WeldaVik.Util;

using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Controls
{
	public class AnimationImageView : ImageView
	{
		public event EventHandler AnimationEnded;
		public string AnimateSrc;
		/// <summary>
		/// Scales the config's frame interval, so 1.5 with a 100 ms interval gives 150 ms per
		/// frame.
		/// </summary>
		public double IntervalMultiplier = 1;
		protected int LoopCounter;
		protected Timer Timer;
		protected int CurrentFrameIndex;
		protected AnimationConfig Config;
		protected bool AlreadyStarted;
		
		public AnimationImageView(Context Context, IAttributeSet Attrs): base(Context, Attrs)
		{

		}
		
		public void LoadAnimationConfig(string AnimateSrc)
		{
			this.AnimateSrc = AnimateSrc;

			// A result of 0 means no resource has that name.
			int resId = ResourceHelper.GetResourceIdByName(Resources, AnimateSrc);
  
			if (resId == 0)
				throw new Exception(
					string.Format("Unknown AnimationSrc Resource: {0}", AnimateSrc));
   
			LoadAnimationConfig(resId);
		}

		public void LoadAnimationConfig(int AnimationSrcResId)
		{
			Config = AnimationConfig.ReadConfig(Resources.OpenRawResource(AnimationSrcResId));
		}
		
		public void Start()
		{
			if (!AlreadyStarted)
			{
				LoopCounter = 0;
				CurrentFrameIndex = 0;	
			
				// The due time equals the period, so the first frame appears one interval after
				// Start rather than immediately.
				Timer =
					new Timer(ignore => Animate(),
					          null, TimeSpan.FromMilliseconds(Config.DefaultInterval * IntervalMultiplier),	TimeSpan.FromMilliseconds(Config.DefaultInterval * IntervalMultiplier));				
				AlreadyStarted = true;
			}
		}
		
		public void Stop()
		{
			AlreadyStarted = false;
			if (Timer != null)
				Timer.Dispose();
			
			if (Config.StopAnimationSequence != null)
			{
				Update(Config.StopAnimationSequence[0]);
			}
		}
		
		public void Pause()
		{
			
		}
		
		public void Reset()
		{
			if (Config.StartAnimationSequence[0] != null)
			{
				SetImageDrawable(ResourceHelper.GetDrawableResourceIdByName(
					Resources, Config.StartAnimationSequence[0].ImageRef));
			}
			
		}
		
		protected void Animate()
		{
			// An index of -1 selects the first start frame instead of an animation frame.
			AnimationSequence Frame = (CurrentFrameIndex == -1) ? 
                Config.StartAnimationSequence[0] : Config.AnimationSequence[CurrentFrameIndex]; 
            
            Update(Frame);

            CurrentFrameIndex++;

            // If we are at the end of the animation sequence
            if (CurrentFrameIndex >= Config.AnimationSequence.Length)
            {
                // Stop once all loops are done, otherwise restart the sequence
                if (LoopCounter == Config.DefaultLoopCount)
                {
                    AlreadyStarted = false;
                    Timer.Dispose();

                    // Raised on the UI thread, like the frames, so a handler can change views.
                    WeldaVik.Util.UIDispatcher.GetInstance().Invoke(() =>
                    {
                        if (AnimationEnded != null)
                            AnimationEnded(this, new EventArgs());
                    });
                }
                else
                {
                    // LoopCounter starts at 0, so the list plays DefaultLoopCount + 1 times. With
                    // a count of 1 and 4 frames, the first pass ends at counter 0 and restarts,
                    // and the second ends at 1 and stops.
                    LoopCounter++;
                    CurrentFrameIndex = 0;
                }
            }
		}

        protected void Update(AnimationSequence Frame)
        {
            // Update our image            
		    WeldaVik.Util.UIDispatcher.GetInstance().Invoke(() =>
                {
    			    this.SetImageDrawable(ResourceHelper.GetDrawableResourceIdByName(
				    Resources, Frame.ImageRef));
                
			        if (!string.IsNullOrEmpty(Frame.SoundRef))
			        {				
				        // Sound names match Sounds members ignoring case, and an unknown name
				        // makes Enum.Parse throw.
				        SoundHelper.PlaySoundFX(
					        (Sounds)Enum.Parse(typeof(Sounds), Frame.SoundRef, true));			
			        }
                });
        }
	}
}
