/*
 * Shows and edits the signed-in user's profile: name, picture, birth year, gender and coin count.
 * CreateView binds the controls, sets up the loading animation and the header, and wires the year
 * field to a date dialog, the logout button to a confirming alert, the Facebook button to a state
 * change and the picture to the gallery picker. RenderView fills the fields from
 * Model.ApplicationContext.QuizUser in the Create state and, in View, hides the loader and
 * refreshes the coins. A picked image is decoded, shown, JPEG-encoded into Model.NewProfileImage
 * and sent on through the UploadImage state. OnBackPressed turns back navigation into a save when
 * the year or gender changed.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Provider;
using Android.Net;
using Android.Database;
using Android.Graphics;

using MonoCross.Navigation;

using QuizzleMe.MD.Views.ProfileView;
using QuizzleMe.MD.Views.AlertView;
using QuizzleMe.MD.Controls;

using WeldaVik.Model;
using WeldaVik.Util;
using WeldaVik.Util.MD.Notifications;

using QuizzleMeData;

using QuizzleMe.MD.Util;

using Com.Google.Ads;
using System.IO;
using QuizzleMe.MD.Views.OptionsMenuView;


namespace QuizzleMe.MD.Views.ProfileView
{
	[Activity(WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
	public class ProfileView : BaseView<ProfileState, ProfileStateType>
	{
		#region Private Property
		
		/// <summary>
		/// Id handed to ShowDialog and matched in OnCreateDialog; both sides must use the same
		/// value.
		/// </summary>
		private const int DATE_DIALOG_ID = 0;

		#endregion

		#region Protected Property

		protected TextView lblUsername;
		protected UIQMHeaderView header;
		protected ImageView imgUserImage;
		protected EditText lblDOB;
		protected Spinner spGender;
		protected RelativeLayout relLoading;
		protected AnimationImageView imgLoading;
		protected Button btnLogout;
		protected Button btnFacebook;
		protected ProgressBar pbLogout;

		#endregion
		
		
		public ProfileView()
			: base()
		{ 
		}

		public override void CreateView ()
		{
			Log.Debug("CreateView()");
			
			SetContentView(Resource.Layout.Profile);

            AllowBackNavigation = true; 
			
			lblUsername = FindViewById<TextView>(Resource.Id.textUsername);
			imgUserImage = FindViewById<ImageView>(Resource.Id.imgUserImage);
			header = FindViewById<UIQMHeaderView>(Resource.Id.header);
			lblDOB = FindViewById<EditText>(Resource.Id.textYear);
			spGender = FindViewById<Spinner>(Resource.Id.spinnerGender);
			relLoading = FindViewById<RelativeLayout>(Resource.Id.relLoading);
			imgLoading = FindViewById<AnimationImageView>(Resource.Id.imgLoading);
			btnLogout = FindViewById<Button>(Resource.Id.butLogout);
			btnFacebook = FindViewById<Button>(Resource.Id.butToggleFacebook);
			pbLogout = FindViewById<ProgressBar>(Resource.Id.pbLogout);

			// The animation config is loaded here so that ShowHideLoading can later start and stop
			// it.
			imgLoading.LoadAnimationConfig(Resource.Xml.LoadingAnimation);
			
			header.LoadData(this, 
			                MD.Controls.LeftButton.None, 
			                MD.Controls.RightButton.Coins);
			
			lblDOB.Click += delegate {
				ShowDialog(DATE_DIALOG_ID);
			};
			
			btnLogout.Click += delegate {
				UIQMAlertView alert = UIQMAlertView.CreateTextAlert(this, "Log Out", "Are you sure you wish to log out?", true);
				alert.CloseButtonText = "Log out";
				// Cancelling only closes the alert; the user stays logged in.
				alert.Cancel += delegate(object sender, EventArgs e) {
				};
				alert.Close += delegate (object sender, System.EventArgs e) {

					// Show busy indicator
					pbLogout.Visibility = ViewStates.Visible;
					
					// Delay logout so user sees the busy indicator before they get logged out
					UIDispatcherBase.InvokeDelay(TimeSpan.FromMilliseconds(700), delegate {
							// Hide the busy indicator
							pbLogout.Visibility = ViewStates.Invisible;

						// Delete the saved push notificationId so we know when the user registers the application next time
						FileStore.GetInstance().Delete("NotificationId");
						PushClient.UnRegister(this);
						MainMenuView.IsInit = false;
							
						//Logout
						this.ChangeState (ProfileStateType.LogOut);
					});
				};
				
				alert.Show ();   	
			};
			
			btnFacebook.Click += delegate {
				this.ChangeState (ProfileStateType.FacebookSelected);
			};
			
			imgUserImage.Click += delegate {
				Intent intent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
				// Request code 0 is what OnActivityResult checks to know the result came from this
				// picker.
				StartActivityForResult(intent, 0);
			};
	
			AdView = FindViewById<AdView>(Resource.Id.ad);
		}
		
		public override void RenderView ()
		{
			Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString () ));
			
			if (Model.State == ProfileStateType.Create) {		
				
				// Create expects QuizUser, its Profile and its Wallet to be set, because each is
				// read without a null check.
				lblUsername.Text = Model.ApplicationContext.QuizUser.Profile.DisplayName;
				UIHelper.LoadImage(this, imgUserImage, Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl);
					
				header.SetCoins (Model.ApplicationContext.QuizUser.Wallet.Coins);

				// The year is shown as plain text, and OnBackPressed parses it back with
				// Convert.ToInt32, so it must stay a whole number.
				lblDOB.Text = Model.ApplicationContext.QuizUser.Profile.BirthYear.ToString();
				// The UserGender value is cast to an item position, and OnBackPressed casts the
				// position back, so the spinner items must follow the enum's order.
				spGender.SetSelection((int)Model.ApplicationContext.QuizUser.Profile.Gender);
				
				btnFacebook.Visibility = Model.ShowFacebookButton ? ViewStates.Visible : ViewStates.Gone;
				
			} else if (Model.State == ProfileStateType.View) {
						
				ShowHideLoading(false);
				
				// The year and gender fields keep what the user chose.
				header.SetCoins (Model.ApplicationContext.QuizUser.Wallet.Coins);
			}

			base.RenderView();
		}

		public override void CleanUpView ()
		{
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			
			//if requestCode is 0, it was from the imagepicker
			//if data is null the back button was hit
			if (requestCode == 0 && data != null)
			{
				try
				{
					ShowHideLoading (true);
					
					// Load the image
					Bitmap image = ResourceHelper.DecodeSampledBitmapFromFile(GetRealPathFromURI(Android.Net.Uri.Parse (data.DataString)), 300, 300);
					imgUserImage.SetImageBitmap(image);
					
					// Convert the image into a byte array to pass along
					MemoryStream imageStream = new MemoryStream();
				    // Quality 100 keeps the re-encoded JPEG at full quality; the bytes go to the
				    // model for the UploadImage state.
				    image.Compress(Bitmap.CompressFormat.Jpeg, 100, imageStream);
					// ToArray copies the bytes out, so both the bitmap and the stream can be
					// disposed right after.
					Model.NewProfileImage = imageStream.ToArray();
					
					image.Dispose();
					imageStream.Dispose();
					
					ChangeState (ProfileStateType.UploadImage);
				}
				catch
				{
					// Any failure while decoding or encoding hides the loader and reports the
					// error; the state does not change.
					ShowHideLoading (false);
					ShowMessageBox("Profile Image Error", "An error occured when processing the image, please try again");
				}
			}
		}

		protected override Dialog OnCreateDialog (int id)
		{
			switch (id) {
			case DATE_DIALOG_ID:
				// The dialog opens on today's date, and Month is reduced by 1 because DatePicker
				// months count from 0. Only the year is kept: picking 14 March 1990 sets the text
				// to "1990".
				return new DatePickerDialog (this, delegate(object sender, DatePickerDialog.DateSetEventArgs args) {
					lblDOB.Text = args.Year.ToString ();
				
					// Marking the data as changed makes the next back press save instead of leave.
					Model.IsDataChanged = true;
				}, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
				
			default:
				return null;
			}
		}
		
		public override void OnBackPressed ()
		{
			// Only save display if data has been changed
			if (Model.IsDataChanged || Model.Gender != (UserGender)spGender.SelectedItemPosition) {
				Model.Year = Convert.ToInt32(lblDOB.Text);
				Model.Gender = (UserGender)spGender.SelectedItemPosition;
				
				// Saving replaces normal back navigation; the screen is left only via the
				// DataChanged state.
				ChangeState (ProfileStateType.DataChanged);
			} else {
				base.OnBackPressed ();
			}
		}

		public string GetRealPathFromURI(Android.Net.Uri contentUri)
		{
			String[] proj = {"_data"};
			// Queries the "_data" column of the picked item and reads it from the first row as the
			// file path.
			ICursor cursor = ManagedQuery(contentUri, proj, null, null, null);
			int column_index = cursor.GetColumnIndexOrThrow("_data");
			cursor.MoveToFirst ();
			return cursor.GetString(column_index);
		}
		
		protected void ShowHideLoading(bool Show)
		{
			// The overlay and its animation are switched together, so the animation only runs
			// while the overlay is visible.
			relLoading.Visibility = Show ? ViewStates.Visible : ViewStates.Invisible;
			
			if (Show)
				imgLoading.Start();
			else
				imgLoading.Stop();
		}
		
		
	}
}
