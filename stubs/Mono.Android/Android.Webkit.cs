// Stand-in for Android (Mono.Android): android.webkit; a web view keeps the addresses it is asked to load and loads nothing.
using System.Collections.Generic;
using Android.Content;
using Android.Net.Http;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
	public enum CacheModes
	{
		Default = -1,
		NoCache = 2
	}

	public abstract class WebSettings : Java.Lang.Object
	{
		public CacheModes CacheMode { get; set; }

		public bool JavaScriptEnabled { get; set; }

		internal sealed class Settings : WebSettings
		{
		}
	}

	public class WebChromeClient : Java.Lang.Object
	{
		public virtual void OnProgressChanged(WebView view, int newProgress)
		{
		}
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
		{
			handler.Cancel();
		}
	}

	public class SslErrorHandler : Handler
	{
		public virtual void Cancel()
		{
		}
	}

	public class WebView : AbsoluteLayout
	{
		readonly List<string> History = new List<string>();
		WebChromeClient ChromeClient;

		public WebView(Context context) : base(context)
		{
		}

		public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public WebSettings Settings { get; } = new WebSettings.Settings();

		public bool HorizontalScrollBarEnabled { get; set; }

		public bool VerticalScrollBarEnabled { get; set; }

		/// <summary>The address shown, or null before the first load.</summary>
		public string Url
		{
			get { return History.Count == 0 ? null : History[History.Count - 1]; }
		}

		/// <summary>Keeps the address; the page counts as loaded (progress 100) once the UI thread is free.</summary>
		public void LoadUrl(string url)
		{
			History.Add(url);
			new Handler().Post(() => {
				if (ChromeClient != null)
					ChromeClient.OnProgressChanged(this, 100);
			});
		}

		public bool CanGoBack()
		{
			return History.Count > 1;
		}

		public void GoBack()
		{
			if (CanGoBack())
				History.RemoveAt(History.Count - 1);
		}

		public void SetWebChromeClient(WebChromeClient client)
		{
			ChromeClient = client;
		}

		public void SetWebViewClient(WebViewClient client)
		{
		}
	}
}
