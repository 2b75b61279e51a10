/*
 * Runs the app's launch sequence. It loads local options, picks a tip and then, on a new thread,
 * asks the service for the client API and registers it. From the reply it goes to update-required,
 * no-internet, Facebook login, a login with saved credentials, or the welcome screen. The
 * UpdateRequired and NoInternet states only log and return, so all network work happens in the
 * Startup state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;
using System.Threading;

namespace WeldaVik.Controllers
{
	public class StartupController : QuizzleMeController<StartupState, StartupStateType>, IStartupController, IMXController
	{
		/// <summary>
		/// Dispatches on the model's state; only Startup starts any work, and it ends by navigating
		/// or by changing state from inside asynchronous callbacks.
		/// </summary>
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);
			
			if(Model.State == StartupStateType.UpdateRequired)
			{
				Log.Debug("StartUpController - Update State");
				// Nothing is loaded here; the state exists so the view can offer the download link
				// set in DownloadUrl.
				return "";
			}
			
            if (Model.State == StartupStateType.NoInternet)
            {
                Log.Debug("StartUpController - No Internet State");
                return "";
            }
						
			if(Model.State == StartupStateType.Startup)
			{
				Log.Debug("StartUpController - Startup State");

				// Options are loaded before the thread starts because the update-alert check reads
				// LastUpdateAlert from them.
				Model.ApplicationContext.QuizUserOptions = QuizUserOptions.LoadFromFile();
				Model.ApplicationContext.RateItConfig = RateItConfig.LoadFromFile();
				Model.Tip = GetTip();
			
				// The service calls run on a separate thread, so Load returns at once and every
				// later transition comes from the callbacks.
				ThreadStart t = delegate()
				{
					QuizzleMeServiceWebApi.GetClientApi(DeviceInfo.GetInstance().DeviceType, App.ClientVersion, App.ClientPlatformVersion, delegate(QuizzleMeApiResponse r)
					{
		         		if (r.Status == ResponseStatusType.OK)
		         		{
							ClientApiResponse ClientResponse = r.GetResult<ClientApiResponse>();
							
		         			// A reply counts as usable only when it reports Success and the
		         			// service is not marked unavailable; anything else is treated as no
		         			// internet.
		         			if (ClientResponse.Success && !ClientResponse.ServiceUnavailble)
		         			{
		         				// Can connect to the WebApi
		         				QuizzleMeBaseApi<QuizzleMeClientApi>.RegisterApi(ClientResponse.ClientApiUrl);
								// Stored for the rest of the app; StartQuizController later reads
								// the power-up coin costs from its GameConfig.
								Model.ApplicationContext.ClientApiResponse = ClientResponse;
									
		         				// A required update stops the sequence before any login is tried.
		         				if(ClientResponse.UpdateRequired)
								{
									Log.Debug("StartupController - Update Required");

									Model.DownloadUrl = ClientResponse.ClientMobileAppDownloadUrl;
									ChangeState(StartupStateType.UpdateRequired);
									return;
								}
								else if(ClientResponse.UpdateAvailable)
								{
									Log.Debug("StartupController - Update Available");
									
									// The optional-update alert is shown at most once per timeout.
									// For example, if the last alert plus the timeout is earlier
									// than now, the alert is flagged and the new time is saved to
									// file so it holds across launches.
									if(Model.ApplicationContext.QuizUserOptions.LastUpdateAlert.Add(QuizzleMeMobileConstants.APPLICATION_UPDATE_ALERT_TIMEOUT) < DateTime.Now)
									{
										Model.ApplicationContext.QuizUserOptions.LastUpdateAlert = DateTime.Now;
										Model.ApplicationContext.QuizUserOptions.SaveToFile();
										
										Model.DownloadUrl = ClientResponse.ClientMobileAppDownloadUrl;
										Model.UpdateAvailable = true;
									}
								}
								
								UserState SavedUserData = null;
								
								try
								{
									// Any failure to read the saved user is swallowed and treated
									// like having no saved user.
									SavedUserData = FileStore.LoadObject<UserState>(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);
								}
								catch
								{
								}
		
								if(SavedUserData == null || String.IsNullOrEmpty(SavedUserData.Username) || String.IsNullOrEmpty(SavedUserData.Password))
								{
									// we either do not have any user info to login with
									// or it is incomplete
									if(FacebookManager.IsLoggedIn())
									{
										LoginFacebook(delegate(bool success, string error)
										{
											if(success)
											{
												// we have now automatically logged in, go to main menu
												Navigate("Main Menu", new Dictionary<string, object> { { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE, Model.UpdateAvailable } });
											}
											else
											{
												// either the session is invalid or we have never logged into facebook
												FacebookManager.Logout(() => Navigate("Welcome"));
											}
										});
										return;
									}
									else
									{
										// no local user info and not logged into facebook, so go to Welcome Screen
										Navigate("Welcome");
										return;
									}
								}
								else
								{
		         					// we have data to login with, so attempt to login
		         					QuizzleMeClientWebApi.Login(SavedUserData.Username, SavedUserData.Password, delegate(QuizzleMeApiResponse lr)
		         					{
	         				 			// On success the user and a copy of the wallet's coin
	         				 			// count are stored before moving to the main menu, which
	         				 			// receives the update-available flag.
	         				 			if (lr.Status == ResponseStatusType.OK)
	         				 			{
											// login successful, go to main menu and reset state
											Model.ApplicationContext.QuizUser = lr.GetResult<QuizUser>();
											Model.ApplicationContext.QuizUserCoins = Model.ApplicationContext.QuizUser.Wallet.Coins;

											Log.Debug("StartupController - User logged in");
							
											Dictionary<string, object> mainMenuParameters = new Dictionary<string, object>
											{
											    { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_UPDATEAVAILABLE, Model.UpdateAvailable }
											};
										
											Navigate("Main Menu", mainMenuParameters);
			            		 		}
	         				 			else if (lr.Status == ResponseStatusType.AuthenticationError)
            					 		{
											// user not authenticated, remove current user file and go to welcome screen
											FileStore.Delete(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);
											Navigate("Welcome");
            					 		}
	         				 			else if (lr.Status == ResponseStatusType.Error)
            					 		{
											// A general error goes to Welcome but, unlike an
											// authentication error, keeps the saved user file.
											Navigate("Welcome");
		            			 		}
	         				 			else
            					 		{
											// Any other status is treated as a connectivity
											// problem.
											ChangeState(StartupStateType.NoInternet);
		            			 		}
									});
								}
		         			}
		         			else
		         			{
								ChangeState(StartupStateType.NoInternet);
		         			}
		         		}
						else
            			{
							ChangeState(StartupStateType.NoInternet);
						}

						Log.Debug("Load() Failed to get an internet Connection: " + r.ErrorMessage);
					});
				};
				
				Thread t1 = new Thread(t);
				t1.Start();
			}
			
			return "";
		}
		
		/// <summary>
		/// Picks one tip uniformly at random; Next(Count) returns an index from 0 to Count - 1, and
		/// the result is prefixed with "Tip: ".
		/// </summary>
		protected string GetTip()
		{
			List<string> tips = new List<string>()
			{
				"You can buy more coins in the store, press the store button at the top of most screens",
				"If your friends are not playing QuizzleMe yet, invite them for some free coins!",
				"You can turn off Sound FX and music in the Settings menu",
				"You can change your picture in your Profile, in the Options Menu",
				"If you are waiting for friends to play, try playing a Random Opponent!",
				"Don't stand in the fire!",
				"In multiplayer, you even win a coin if you lose!",
				"In multiplayer, you win 2 coins if your game is a draw!",
				"In multiplayer, you win 3 coins for winning your game!",
				"In multiplayer, you win 2 extra coins for a perfect score!",
				"Your username and generated password are emailed to you when you register",
				"You can only refresh the home screen once every 20 seconds",
				"If your opponent has not played their turn in a while, you can remove the game with no effect to your statistics"
			};
			
			Random r = new Random();
			return String.Format("Tip: {0}", tips[r.Next(tips.Count)]);
		}
	}
}
