/*
 * Shows the web page at Model.WebContentUrl inside the app, with a loading animation on top.
 * CreateView binds the web view, header and ad view, turns off the cache and turns on JavaScript.
 * The Create state starts the loader and loads the URL. QMChromeClient hides the loader once
 * loading reaches 100 percent, QMWebViewClient cancels pages with SSL errors, and Back first steps
 * through the page history.
 */
using System.Linq.Expressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using MonoCross.Navigation;
using WeldaVik.Model;
using QuizzleMe.MD.Controls;
using Android.Util;
using Android.Net.Http;

namespace QuizzleMe.MD.Views.WebContentView
{
	[Activity]
	public class WebContentView : BaseView<WebContentState, WebContentStateType>
	{
		public WebView webView;
		public AnimationImageView aivLoadingView;
        protected UIQMHeaderView header;

		public WebContentView()
        {
		}


        #region IMonoCrossView implementation

        public override void CreateView ()
		{
            Log.Debug("CreateView() Called");

            SetContentView(Resource.Layout.WebContentView);

			AllowBackNavigation = true;

			aivLoadingView = FindViewById<AnimationImageView> (Resource.Id.aivWebContentLoadingView);
			webView = FindViewById<WebView> (Resource.Id.webWebContent);
            header = FindViewById<UIQMHeaderView>(Resource.Id.WebContentHeaderView);
			aivLoadingView.LoadAnimationConfig(Resource.Raw.LoadingAnimationConfig);
            // The header is shown with neither a settings button nor a coins button.
            header.LoadData(this, LeftButton.None, RightButton.None);

            AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.WebAdView);

			// With no cache, each visit fetches the page again.
			webView.Settings.CacheMode = CacheModes.NoCache;
			webView.Settings.JavaScriptEnabled = true;
			webView.HorizontalScrollBarEnabled = false;
			webView.VerticalScrollBarEnabled = true;
		}
		
		public override void RenderView ()
		{
            Log.Debug(string.Format("RenderView() Called {0}", Model.State.ToString()));
			if (Model.State == WebContentStateType.Create) {
                
				aivLoadingView.Visibility = ViewStates.Visible;
				aivLoadingView.Start();
                webView.LoadUrl(Model.WebContentUrl);
                webView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // The chrome client is given this view so it can reach the loader and the web view
                // when loading finishes.
                webView.SetWebChromeClient(new QMChromeClient(this));
                webView.SetWebViewClient(new QMWebViewClient());
			}
		
			base.RenderView();
		}

		public override void CleanUpView ()
		{
		}

		#endregion

        public override void OnBackPressed()
        {
            // Back walks the web view's own history first; the activity handles it only when there
            // is no earlier page.
            if (webView.CanGoBack())
            {
                webView.GoBack();
                return;
            }
            base.OnBackPressed();
        }
	}

    public class QMChromeClient : WebChromeClient
    {
        private WebContentView view;
        public QMChromeClient(WebContentView view)
        {
            this.view = view;
        }
        public override void OnProgressChanged(WebView view, int newProgress)
        {
            base.OnProgressChanged(view, newProgress);
            // Only full progress counts as done, so the loader keeps running through partial
            // updates. The field is reached through this because the parameter of the same name
            // hides it.
            if(newProgress == 100)
            {
                this.view.aivLoadingView.Stop();
                this.view.aivLoadingView.Visibility = ViewStates.Gone;
                this.view.webView.Visibility = ViewStates.Visible;
            }

        }
    }

    public class QMWebViewClient : WebViewClient
    {
        public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
        {
            // Cancelling refuses to go on past any certificate error, so such a page is not shown.
            handler.Cancel();
        }
    }
}
