/*
 * Header bar built on demand. LoadData inflates the HeaderView layout, wires the back button to
 * MenuClicked and, when coins are requested, wires the coin area to the Shop screen, then adds the
 * result as a child. SetCoins and EnableCoinButton update the coin label it found.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using WeldaVik.Util;
using QuizzleMe.MD.Util;

namespace QuizzleMe.MD.Controls
{

	/// <summary>
	/// Header view.
	/// </summary>
	public class UIQMHeaderView : RelativeLayout
	{
		/// <summary>
		/// Occurs when menu clicked.
		/// </summary>
		public event EventHandler
			MenuClicked;

		protected NavigationContext
			NavigationContext;

		protected TextView
			lblCoin;
		
		public UIQMHeaderView(Context Context, IAttributeSet Attrs)
			:
			base (Context, Attrs)
		{
			NavigationContext = new NavigationContext();
		}

		public void LoadData(Context Context, LeftButton leftButton, RightButton rightbutton)
		{
			LayoutInflater Inflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;		

			View header = Inflater.Inflate(Resource.Layout.HeaderView, null);

			ImageButton backBtn = header.FindViewById<ImageButton>(Resource.Id.imgBack);
			RelativeLayout Shop = header.FindViewById<RelativeLayout>(Resource.Id.rlXpCoins);
			lblCoin = header.FindViewById<TextView>(Resource.Id.lblCoins);
			
			// The event is raised with a null sender and null arguments.
			backBtn.Click += delegate
			{
				if (MenuClicked != null)
					MenuClicked(null, null);
			};
			
			if (leftButton == LeftButton.None)
			{
				// Invisible keeps the button's space in the layout, unlike Gone.
				backBtn.Visibility = ViewStates.Invisible;
			}
			
			if (rightbutton == RightButton.Coins)
			{
				Shop.Click += delegate
				{
					NavigationContext.Navigate("Shop");
				};
				// Where the iPad boolean resource is true, the coin label's text size is scaled by
				// screen density.
				if(this.Resources.GetBoolean(Resource.Boolean.iPad))
				{
					lblCoin.TextSize= UIHelper.GetPadding(Resources, 10);
				}                
			}
			else
			{
				Shop.Visibility = ViewStates.Invisible;
			}
			
			// Each call inflates and adds another header.
			AddView(header);
		}
		
		public void SetCoins(double coins)
		{
			// SetCoins and EnableCoinButton do nothing until LoadData has run.
			if (lblCoin != null)
				lblCoin.Text = coins.ToString();
		}
		
		public void EnableCoinButton(bool enabled)
		{
			if (lblCoin != null)
				lblCoin.Enabled = enabled;
		}
		
		/// <summary>
		/// Converts dp to pixels by screen density, so 10 at density 2 gives 20.
		/// </summary>
		private int GetPadding(int paddingPixel)
        {
            float scale = this.Resources.DisplayMetrics.Density;
            return Convert.ToInt32(paddingPixel * scale);
        }

	}
}
