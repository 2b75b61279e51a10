/*
 * Builds and shows a platform AlertDialog from values set by the factory methods. Text alerts show
 * Message. Image alerts inflate QMAlertLayout and fill its image view from a URL through
 * UIHelper.LoadImage, or from a drawable id. Callers create an alert through a factory, may change
 * the button texts or CloseDelay, subscribe to Close and Cancel, then call Show. Button clicks
 * raise those events after CloseDelay through UIDispatcher.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using WeldaVik.Util;
using QuizzleMe.MD.Views.AlertView;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Views.AlertView
{
	public class UIQMAlertView
	{
		protected ApplicationContext ApplicationContext;
		protected Context Parent;
		protected string Header,
		Message,
		ImageUrl;
		protected int ImageId;
		protected bool CancelButton;

		public event EventHandler Close,
		Cancel;
		/// <summary>
		/// Milliseconds, as Show passes it to TimeSpan.FromMilliseconds.
		/// </summary>
		public double CloseDelay = 10;
		public string CloseButtonText = "Close";
		public string CancelButtonText = "Cancel";

		public UIQMAlertView()
		{

		}

		public static UIQMAlertView CreateImageAlert(Context Parent, string Header, string ImageUrl, bool cancel)
		{
			return new UIQMAlertView { Parent = Parent, Header = Header, Message = null, ImageUrl = ImageUrl, CancelButton = cancel };
		}

		public static UIQMAlertView CreateImageAlert(Context Parent, string Header, int ImageId, bool cancel)
		{
			return new UIQMAlertView { Parent = Parent, Header = Header, Message = null, ImageId = ImageId, CancelButton = cancel };
		}

		public static UIQMAlertView CreateTextAlert(Context Parent, string Header, string Message, bool cancel)
		{
			// Show ignores ImageUrl whenever Message is non-null, since it then takes the text
			// branch.
			return new UIQMAlertView { Parent = Parent, Header = Header, Message = Message, ImageUrl=Message, CancelButton = cancel };
		}

		public void Show()
		{
			var alert = new AlertDialog.Builder(Parent);
			alert.SetTitle(Header);

			// A null Message selects the image layout, which shows the picture at ImageUrl when
			// one is set and the ImageId resource otherwise.
			if (Message != null)
			{
				alert.SetMessage(Message);
			}
			else
			{
				LayoutInflater inflater = LayoutInflater.From(Parent);
				// Inflated with no parent, because SetView attaches the layout to the dialog.
				RelativeLayout layout = inflater.Inflate(Resource.Layout.QMAlertLayout, null) as RelativeLayout;
				if (ImageUrl != null)
					UIHelper.LoadImage(Parent, layout.FindViewById<ImageView>(Resource.Id.UIQMAlertViewImageView), ImageUrl);
				else
					layout.FindViewById<ImageView>(Resource.Id.UIQMAlertViewImageView).SetImageBitmap(BitmapFactory.DecodeResource(Parent.Resources,ImageId));
				alert.SetView(layout);
			}

			alert.SetPositiveButton(CloseButtonText, (sender, arg) =>
				{
					// The event is raised later on the dispatcher, not inside the click callback;
					// the dialog closes on the click by itself.
					UIDispatcher.GetInstance().InvokeDelay(TimeSpan.FromMilliseconds(CloseDelay), () =>
						{
							if(Close!=null)
							{
								Close(this, new EventArgs());
							}
						});


				});

			if (CancelButton)
				alert.SetNegativeButton(CancelButtonText, (sender, arg) =>
					{
						UIDispatcher.GetInstance().InvokeDelay(TimeSpan.FromMilliseconds(CloseDelay), () =>
							{
								if(Cancel!=null)
								{
									Cancel(this, new EventArgs());
								}
							});
					});

			// Returns as soon as the dialog is shown; Close and Cancel arrive later from the
			// button handlers.
			alert.Show();
		}
	}
}
