/*
 * Serves as the base for the app's screen controllers, generic over a state model and its state
 * enum. Load builds a fresh model only when arriving from another URL; reloads of the same URL
 * keep it, and ChangeState relies on this. Once the view has rendered, ChangeState sets the state
 * and navigates to its own URL; before that, it records the state for after rendering. Navigate
 * schedules cleanup when leaving, and LoginFacebook chains Facebook login, profile fetch and
 * server account creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoCross.Navigation;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
	public abstract class QuizzleMeController<T, V>: MXController<T>, IQuizzleMeController where T : BaseState<V>
	{
		public delegate void FacebookLoginEventHandler(bool Success, String ErrorMessage = "");

		/// <summary>
		/// Each access fetches the registered singleton, so the API must be registered first, as
		/// App.OnAppLoad does.
		/// </summary>
		public QuizzleMeServiceApi QuizzleMeServiceWebApi
		{
			get { return QuizzleMeBaseApi<QuizzleMeServiceApi>.GetInstance(); }
		}

		public QuizzleMeClientApi QuizzleMeClientWebApi
		{
			get { return QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance(); }
		}

		public FileStore FileStore;
		protected Logger Log;
		protected UIDispatcher UIDispatcher;
		protected FacebookManager FacebookManager;
		protected Analytics Analytics;
		protected bool IsInit;
		/// <summary>
		/// Passed to AddUrl when the model is built; subclasses set it in their constructor, as
		/// FacebookAuthorizeController does.
		/// </summary>
		protected bool IgnoreNavigationHistory;

		public Action OnResumeAction;

		public QuizzleMeController()
		{
			FileStore = FileStore.GetInstance();
			Log = Logger.GetLogger(this.GetType().Name);
			UIDispatcher = UIDispatcher.GetInstance();
			FacebookManager = FacebookManager.GetInstance();
			Analytics = Analytics.GetInstance();
		}

		public override string Load(Dictionary<string, object> parameters)
		{
			// A URL equal to the current one is a reload from ChangeState, so the existing model
			// and its State survive.
			if (Uri != NavigationContext.GetInstance().GetCurrentUrl())
			{
				// load the model
				Model = (T) Activator.CreateInstance(typeof (T));
				Model.NavigationContext.AddUrl(Uri, parameters, IgnoreNavigationHistory);
				Model.ApplicationContext.CurrentController = this;
				Model.AdsEnabled = Model.ApplicationContext.ShowAdvert (Uri);
				Model.IsViewRendered = false;

				Analytics.TrackPage(GetTrackUrl());

				IsInit = false;
			}

			// Cleared on every load, so a deferred change recorded by ChangeState lasts only until
			// the next load.
			Model.StateChangeRequired = false;

			return "";
		}

		protected virtual void CleanUpController()
		{
		}

		protected virtual string GetTrackUrl()
		{
			return Uri;
		}

		public void CallOnResumeAction()
		{
			if(OnResumeAction != null)
				OnResumeAction();
		}

		protected void ChangeState(V State)
		{
			if (Model.IsViewRendered)
			{
				Model.State = State;
				Navigate(Uri);
			}
			//Delay the view state change until after the view is rendered
			else
			{
				Model.StateChangeRequired = true;
				Model.PostLoadState = State;
			}
		}

		protected void Navigate(string Url)
		{
			Navigate(Url, null);
		}

		protected void Navigate(string Url, Dictionary<string, object> parameters)
		{
			// Cleanup runs 200 ms later, outside this call, and only when leaving this
			// controller's URL.
			if (Url != Uri)
				UIDispatcher.InvokeDelay(TimeSpan.FromMilliseconds(200), () => CleanUpController());


			if (App.RunTimeEnviroment != RunTimeEnviromentType.Test || Url == Uri)
			{
				Log.Debug(string.Format("Navigate('{0}')", Url));
				Model.NavigationContext.Navigate(Url, parameters);
				
			}
			else
			{
				Log.Debug(string.Format("Navigate('{0}')", "Test Menu View Select"));
				Model.NavigationContext.Navigate ("Test Menu View Select", null);
			}
		}

		protected void LoginFacebook(FacebookLoginEventHandler PostLogin)
		{
			FacebookManager.Login
			(
				() =>
				{
					if (FacebookManager.IsLoggedIn())
					{
						FacebookManager.GetCurrentUser
						(
							user =>
							{
								// The display name is the first word plus the initial of the last
								// word; for example, "Jo Ann Lee" becomes "Jo L", and a one-word
								// name gets its own initial appended.
								var noms = user.name.Split(' ');
								var name = string.Format("{0} {1}", noms[0], noms[noms.Length - 1].Substring(0, 1));

								string username, password;
								username = password = string.Empty;
								// Credentials saved by CreateUserController are sent along when
								// the file exists; otherwise both are empty strings.
								if (FileStore.FileExists(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME))
								{
									var currentUser = FileStore.LoadObject<UserState>(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);
									username = currentUser.Username;
									password = currentUser.Password;
								}

								var pictureUrl = user.picture != null ? user.picture.data.url : string.Empty;
								QuizzleMeClientWebApi.CreateFBQuizUser
								(
									user.id,
									user.email,
									name,
									pictureUrl,
									username,
									password,
									r =>
									{
										if (r.Status == ResponseStatusType.OK)
										{
											Model.ApplicationContext.QuizUser = r.GetResult<QuizUser>();
											PostLogin(true);
										}
										else
										{
											// On a server failure, the Facebook session is closed
											// before the caller is told.
											FacebookManager.Logout
											(
												() =>
												{
													PostLogin(false, r.ErrorMessage);
												}
											);
										}
									}
								);
							}
						);
					}
					else
					{
						PostLogin(false, "Cancelled by user");
					}
				}
			);
		}

		protected List<X> ShuffleList<X> (List<X> Items)
		{
			List<int> index = new List<int>();
			List<X> SuffledList = new List<X>();
			int Milliseconds = DateTime.Now.Millisecond;

			var rand = new Random (Milliseconds);
			int Next;
			// Draws random indexes and keeps only unseen ones until every position is used, so
			// each item's position appears exactly once; an empty list returns empty at once.
			while (SuffledList.Count < Items.Count)
			{
				Next = rand.Next(Items.Count);
				if (!index.Contains(Next))
				{
					SuffledList.Add(Items[Next]);
					index.Add(Next);
				}
			}
			return SuffledList;
		}
	}
}
