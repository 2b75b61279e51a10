/*
 * Settings screen with three on/off toggles (animations, sound effects, debug) and an update
 * button that passes Model.DownloadUrl to ActivityHelper.StartBrowserActivity. CreateView binds
 * the layout's views and routes each row click to SelectOption. RenderView, in the Create state
 * only, paints each toggle pair from the stored user options and shows the version text. Each
 * click flips the tapped pair's images, stores which option was tapped on the model and moves the
 * state to OptionSelected. Any change to the stored options is left to whatever handles that
 * state.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using WeldaVik.Model;
using QuizzleMe.MD.Views;
using QuizzleMe.MD.Controls;
using QuizzleMeData;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views.SettingsMenuView
{
	/// <summary>
	/// SettingsMenuView
	/// </summary>
	[Activity]
	class SettingsMenuView : BaseView<SettingsMenuState,SettingsMenuStateType>
	{
		#region Fields
		protected TextView lblMenuHeader;
		protected Button butUpdate;
		protected UIQMHeaderView header;
		protected TextView lblVersion;
		
		/// <summary>
		/// Each setting is shown as an On/Off image pair, and exactly one image of a pair is
		/// visible: RenderView sets them as complements and SelectOption always flips both
		/// together.
		/// </summary>
		protected ImageView animationsOn;
		protected ImageView animationsOff;
		protected ImageView soundFXOn;
		protected ImageView soundFXOff;
		protected ImageView debugOn;
		protected ImageView debugOff;
		/// <summary>
		/// These rows receive the clicks for each toggle; the images themselves get no handlers
		/// here.
		/// </summary>
		protected RelativeLayout relAnimations;
		protected RelativeLayout relSoundFX;
		protected RelativeLayout relDebug;
		#endregion
		
		public override void CreateView()
		{
			SetContentView(Resource.Layout.SettingsMenuView);
			
			lblMenuHeader = FindViewById<TextView>(Resource.Id.SettingsMenu_lblMenuHeader);
			lblVersion = FindViewById<TextView>(Resource.Id.SettingsMenu_lblVersion);
			butUpdate = FindViewById<Button>(Resource.Id.SettingsMenu_butUpdate);
			header = FindViewById<UIQMHeaderView>(Resource.Id.SettingsMenu_HeaderLayout);
			
			
			animationsOff = FindViewById<ImageView>(Resource.Id.SettingsMenu_animationOff);
			animationsOn = FindViewById<ImageView>(Resource.Id.SettingsMenu_animationOn);
			soundFXOff = FindViewById<ImageView>(Resource.Id.SettingsMenu_soundOff);
			soundFXOn = FindViewById<ImageView>(Resource.Id.SettingsMenu_soundOn);
			debugOff = FindViewById<ImageView>(Resource.Id.SettingsMenu_debugOff);
			debugOn = FindViewById<ImageView>(Resource.Id.SettingsMenu_debugOn);
			AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.adSettingsMenu);
			
			relAnimations = FindViewById<RelativeLayout>(Resource.Id.SettingsMenu_relAnimation);
			relSoundFX = FindViewById<RelativeLayout>(Resource.Id.SettingsMenu_relSoundFX);
			relDebug = FindViewById<RelativeLayout>(Resource.Id.SettingsMenu_relDebug);
			
			// The header gets neither a left nor a right button, so leaving the screen relies on
			// back navigation, which is enabled just below.
			header.LoadData(this, LeftButton.None, RightButton.None);
			
			AllowBackNavigation = true;
	
			#region Event Handlers
	        // Each row maps to one SettingsMenuOptions value, and the handlers are attached once
	        // per CreateView, so a single tap makes one SelectOption call.
	        butUpdate.Click += (sender, e) => ActivityHelper.StartBrowserActivity(this, Model.DownloadUrl);
			relAnimations.Click += (sender, e) => { SelectOption(SettingsMenuOptions.Animations); };
			relSoundFX.Click += (sender, e) => { SelectOption(SettingsMenuOptions.SoundEffects); };
			relDebug.Click += (sender, e) => { SelectOption(SettingsMenuOptions.Debug); };
		
		
	    	#endregion	
		}
		
		public override void RenderView()
		{
			switch(Model.State)
			{
			case SettingsMenuStateType.Create:
			    // Only the Create state paints the toggles from QuizUserOptions; later states leave
			    // them as the user last flipped them, so the images stay the source of what was
			    // chosen.
			    animationsOn.Visibility = Model.ApplicationContext.QuizUserOptions.HasAnimations ? ViewStates.Visible : ViewStates.Invisible;
				animationsOff.Visibility = Model.ApplicationContext.QuizUserOptions.HasAnimations ? ViewStates.Invisible : ViewStates.Visible;
				soundFXOn.Visibility = Model.ApplicationContext.QuizUserOptions.HasSoundFX ? ViewStates.Visible : ViewStates.Invisible;
				soundFXOff.Visibility = Model.ApplicationContext.QuizUserOptions.HasSoundFX ? ViewStates.Invisible : ViewStates.Visible;
				debugOn.Visibility = Model.ApplicationContext.QuizUserOptions.HasDebugMode ? ViewStates.Visible : ViewStates.Invisible;
				debugOff.Visibility = Model.ApplicationContext.QuizUserOptions.HasDebugMode ? ViewStates.Invisible : ViewStates.Visible;
				
				// Like the toggles, the version text is set only when entering Create.
				lblVersion.Text = Model.Version;
				break;	
			}
			
			base.RenderView();
		}
		
		/// <summary>
		/// Flips the visible image of the chosen pair, records the option on the model and moves to
		/// OptionSelected. The option, not the new value, is recorded.
		/// </summary>
		protected void SelectOption(SettingsMenuOptions Option)
		{
			// Flipping reads the current visibility, not the stored option, so a pair showing
			// (Visible, Invisible) becomes (Invisible, Visible) after one tap and returns after a
			// second; an option not listed here flips nothing but is still recorded.
			switch(Option)
			{
			case SettingsMenuOptions.Animations:
				animationsOn.Visibility = animationsOn.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				animationsOff.Visibility = animationsOff.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				break;
			case SettingsMenuOptions.SoundEffects:
				soundFXOn.Visibility = soundFXOn.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				soundFXOff.Visibility = soundFXOff.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				break;
			case SettingsMenuOptions.Debug:
				debugOn.Visibility = debugOn.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				debugOff.Visibility = debugOff.Visibility == ViewStates.Visible ? ViewStates.Invisible : ViewStates.Visible;
				break;
			}
			
			// The option is stored before the state change, so whatever handles OptionSelected can
			// read which setting was tapped.
			Model.SelectedOption = Option;
            ChangeState(SettingsMenuStateType.OptionSelected);
		}

}
}
