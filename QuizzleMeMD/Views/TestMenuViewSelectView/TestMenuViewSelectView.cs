/*
 * Lists the app's navigation targets as buttons for testing. In the View state it adds one button
 * for each entry in Model.NavigationUrls, and tapping a button navigates to that URL.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MonoCross.Navigation;
using WeldaVik.Model;

namespace QuizzleMe.MD.Views.TestMenuViewSelectView
{
	[Activity]
	internal class TestMenuViewSelectView : BaseView<TestMenuViewSelectState, TestMenuViewSelectStateType>
	{
		
		private LinearLayout linButtons;
		
		public TestMenuViewSelectView ()
		{
		}
		
		#region IMonoCrossView implementation
		
		public override void CreateView ()
		{
            Log.Debug("CreateView() Called");
			SetContentView(Resource.Layout.TestMenuLayout);
			
			linButtons = FindViewById<LinearLayout> (Resource.Id.linTestButtons);
		}
		
		public override void RenderView ()
		{
            Log.Debug(string.Format("RenderView() {0}", Model.State.ToString()));
			if (Model.State == TestMenuViewSelectStateType.View) {
				foreach (string NavigationUrlView in Model.NavigationUrls) {
					// Skips its own entry, so the menu never offers a button that reopens itself.
					if (NavigationUrlView != "Test Menu View Select") {
						Button b = new Button (this);
						b.Text = NavigationUrlView;
						// Each loop pass gets its own NavigationUrlView variable, so each handler
						// captures its own URL rather than the last one.
						b.Click += delegate {
							Navigate (NavigationUrlView);
						};
						linButtons.AddView (b);
					}
				} 	
			}
			
			base.RenderView();
		}
		
		public override void CleanUpView ()
		{
		}
		
		#endregion
	}
}
