/*
 * Shows the options menu screen and turns each button tap into a state change. CreateView inflates
 * the OptionsMenu layout, looks up the seven option buttons and the ad view, and wires each
 * button's Click to SelectOption with its own OptionsMenuOptions value. SelectOption plays the
 * click sound, stores the choice on Model.SelectedOption and then moves to the OptionSelected
 * state. RenderView builds nothing itself and passes straight to the base render.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MonoCross.Navigation;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using WeldaVik.Model;
using WeldaVik.Util;

using Com.Google.Ads;

namespace QuizzleMe.MD.Views.OptionsMenuView
{
	[Activity]
	public class OptionsMenuView : BaseView<OptionsMenuState, OptionsMenuStateType>
	{
		#region Protected Property
		
		protected Button butProfile;
		protected Button butResults;
		protected Button butLeaderboard;
		protected Button butSettings;
		protected Button butCredits;
		protected Button butFeedback;
		protected Button butHelp;	
		protected UIQMHeaderView header;

		#endregion
		
		
		public OptionsMenuView()
			: base()
		{ 
		}

		public override void CreateView ()
		{   
			Log.Debug("CreateView Called()");
			
			SetContentView(Resource.Layout.OptionsMenu);

            AllowBackNavigation = true; 
			
			// Each lookup relies on the OptionsMenu layout set just above, so SetContentView must
			// come first or these return no buttons.
			butProfile = FindViewById<Button>(Resource.Id.butProfile);
			butResults = FindViewById<Button>(Resource.Id.butResults);
			butLeaderboard = FindViewById<Button>(Resource.Id.butLeaderboard);
			butSettings = FindViewById<Button>(Resource.Id.butSettings);
			butCredits = FindViewById<Button>(Resource.Id.butCredits);
			butFeedback = FindViewById<Button>(Resource.Id.butFeedback);
			butHelp = FindViewById<Button>(Resource.Id.butHelp);

			AdView = FindViewById<AdView>(Resource.Id.ad);

			// Each delegate passes a fixed option, so the button-to-option mapping lives only in
			// these handlers.
			butProfile.Click += delegate {
				SelectOption(OptionsMenuOptions.Profile);
			};
			
			butResults.Click += delegate {
				SelectOption (OptionsMenuOptions.MyResults);
			};
			
			butLeaderboard.Click += delegate {
				SelectOption (OptionsMenuOptions.Leaderboard);
			};
			
			butSettings.Click += delegate {
				SelectOption (OptionsMenuOptions.Settings);
			};
			
			butCredits.Click += delegate {
				SelectOption (OptionsMenuOptions.Credits);
			};
			
			butFeedback.Click += delegate {
				SelectOption (OptionsMenuOptions.Feedback);
			};
			
			butHelp.Click += delegate {
				SelectOption (OptionsMenuOptions.Help);
			};
		}
		
		public override void RenderView ()
		{
			Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString () ));
			
			// Create needs no building because every button already exists in the layout.
			if (Model.State == OptionsMenuStateType.Create) {
				// no need to build with Android, UI is layed out in AXML
			}
			
			base.RenderView();
		}
		
		protected void SelectOption (OptionsMenuOptions Option)
		{
			SoundHelper.PlaySoundFX(Sounds.ButtonClick);
			
			// The choice is stored before ChangeState, so the model already carries it when the
			// OptionSelected state is entered.
			Model.SelectedOption = Option;
			ChangeState (OptionsMenuStateType.OptionSelected);
		}
	}
}
