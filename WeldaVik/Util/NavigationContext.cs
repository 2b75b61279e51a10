using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Controllers;

namespace WeldaVik.Util
{
	/// <summary>
	/// Knows the current screen and the way back, and sends the app from screen to screen.
	/// </summary>
	public class NavigationContext
	{
		private static NavigationContext Instance;

		public IQMView CurrentView { get; set; }
		public bool IsNavigatedBack { get; set; }

		protected string CurrentUrl;
		protected string IgnoredUrl;
		protected List<KeyValuePair<string, Dictionary<string, object>>> History = new List<KeyValuePair<string, Dictionary<string, object>>>();

		public static void RegisterNavigationContext(NavigationContext Instance)
		{
			NavigationContext.Instance = Instance;
		}

		public static NavigationContext GetInstance()
		{
			return Instance;
		}

		public string GetCurrentUrl()
		{
			return CurrentUrl;
		}

		/// <summary>
		/// The screen before the current one in the history.
		/// </summary>
		public string GetPreviousUrl()
		{
			int index = History.FindLastIndex(h => h.Key != CurrentUrl);
			return index < 0 ? null : History[index].Key;
		}

		/// <summary>
		/// Records a screen being entered. A screen kept out of the history is shown over the
		/// current one, which stays current. A screen already in the history cuts it back to that
		/// entry, so going back never returns into a finished flow.
		/// </summary>
		public void AddUrl(string Url, Dictionary<string, object> Parameters, bool IgnoreHistory)
		{
			if (IgnoreHistory)
			{
				IgnoredUrl = Url;
				return;
			}
			CurrentUrl = Url;
			int index = History.FindIndex(h => h.Key == Url);
			if (index >= 0)
			{
				History.RemoveRange(index, History.Count - index);
			}
			History.Add(new KeyValuePair<string, Dictionary<string, object>>(Url, Parameters));
		}

		public void Navigate(string Url)
		{
			Navigate(Url, null);
		}

		public void Navigate(string Url, Dictionary<string, object> Parameters)
		{
			IgnoredUrl = null;
			MXContainer.Navigate(CurrentView as IMXView, Url, Parameters);
		}

		/// <summary>
		/// Leaves the current screen for the one before it; from a screen kept out of the
		/// history, back to a fresh load of the screen it was shown over.
		/// </summary>
		public void NavigateBack()
		{
			if (IgnoredUrl != null)
			{
				CurrentUrl = IgnoredUrl;
			}
			if (History.Count > 0 && History[History.Count - 1].Key == CurrentUrl)
			{
				History.RemoveAt(History.Count - 1);
			}
			if (History.Count == 0)
			{
				return;
			}
			KeyValuePair<string, Dictionary<string, object>> previous = History[History.Count - 1];
			IsNavigatedBack = true;
			Navigate(previous.Key, previous.Value);
		}

		/// <summary>
		/// Opens a page of the game's web site in the web content screen.
		/// </summary>
		public void NavigateWebContentView(string Page)
		{
			Navigate("Web Content", new Dictionary<string, object>
			{
				{ QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_WEBCONTENTURL, new Uri(new Uri(ApplicationContext.GetInstance().ClientApiResponse.ClientMobileAppUrl), Page).ToString() }
			});
		}
	}
}
