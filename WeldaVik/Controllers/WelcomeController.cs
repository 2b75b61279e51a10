/*
 * Runs the state machine for a WelcomeState model. Load moves a new Create state to View. Once an
 * option is selected, Load creates an anonymous user, navigates to Login User, or starts a
 * Facebook login. Anonymous creation makes a password locally and sends it to the web API. On
 * success it keeps the returned user in the shared ApplicationContext, saves the username and
 * password through FileStore, and navigates to Main Menu. Failures put the model back in View.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using MonoCross.Navigation;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;

namespace WeldaVik.Controllers
{
	public class WelcomeController : QuizzleMeController<WelcomeState, WelcomeStateType>, IWelcomeController
	{
		#region [ Methods ]

		public override string Load (Dictionary<string, object> parameters)
		{
			base.Load (Parameters);

			// Create only moves to View. The selected option is acted on only once the state is
			// OptionSelected.
			if (Model.State == WelcomeStateType.Create)
			{
				ChangeState(WelcomeStateType.View);
			}
			else if (Model.State == WelcomeStateType.OptionSelected)
			{
				switch (Model.SelectedOption)
				{
				case WelcomeOptions.CreateUser:

					CreateUserAnon();
					break;

				case WelcomeOptions.Login:

					Navigate ("Login User");
					break;

				case WelcomeOptions.Facebook:

					LoginFacebook();
					break;
				}
			}
			// Every path returns an empty string; the real work happens through the ChangeState
			// and Navigate calls.
			return "";
		}

		protected void LoginFacebook()
		{
			// Passes a callback to the two-argument LoginFacebook overload, which reports a
			// success flag and an error message.
			LoginFacebook ((bool success, string errorMessage) => 
			   {
				   if (success)
				   {
					   Navigate("Main Menu");
				   }
				   else
				   {
					   ChangeState (WelcomeStateType.View);
				   }
			});
		}

		protected void CreateUserAnon()
		{
			string Password = GeneratePassword (6);
			QuizzleMeClientWebApi.CreateAnonQuizUser (Password, (QuizzleMeApiResponse r) => 
			  {
				if (r.Status == ResponseStatusType.OK)
				{
					// This is set first because the UserState built next reads the username from
					// this user's credentials.
					Model.ApplicationContext.QuizUser = r.GetResult<QuizUser>();

					// The password is the value generated before the call and captured by this
					// callback, paired with the username the server returned.
					var state = new UserState { Username = Model.ApplicationContext.QuizUser.Credentials.Username, Password = Password };
				    FileStore.SaveObject(state, QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);

					Navigate("Main Menu");
				}
				else if (r.Status == ResponseStatusType.Error)
				{
					// The alert's OK handler also returns to View, but the state is set to View at
					// once so the model leaves OptionSelected either way.
					Model.ShowOnLoadAlert = new AlertInfo { Header = "Could Not Create User", AlertText = r.ErrorMessage, 
						OnOKButton = (object s, EventArgs e) => { ChangeState (WelcomeStateType.View); } };
					ChangeState (WelcomeStateType.View);
				}
				else
				{
					// Statuses other than OK and Error go to the current view's server error
					// handler.
					Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
				}
			});
		}

		/// <summary>
		/// Builds a password from an animal word and a random number padded to nine digits, e.g.
		/// "otter" and 7 give "otter000000007".
		/// </summary>
		protected string GeneratePassword(int Length)
		{
			List<string> Words = new List<string>();
			Words.Add("dog");
			Words.Add("ape");
			Words.Add ("badger");
			Words.Add ("bat");
			Words.Add ("bunny");
			Words.Add ("bear");
			Words.Add ("camel");
			Words.Add ("cat");
			Words.Add ("cow");
			Words.Add ("fox");
			Words.Add ("frog");
			Words.Add ("hamster");
			Words.Add ("horse");
			Words.Add ("kangaroo");
			Words.Add ("lemur");
			Words.Add ("mouse");
			Words.Add ("monkey");
			Words.Add ("otter");
			Words.Add ("lizard");
			Words.Add ("jaguar");
			Words.Add ("mole");
			Words.Add ("lynx");
			Words.Add ("lion");
			Words.Add ("giraffe");
			Words.Add ("hedgehog");
			Words.Add ("squirrel");
			Words.Add ("snake");
			Words.Add ("parrot");
			Words.Add ("oxen");
			Words.Add ("panda");
			Words.Add ("horse");
			Words.Add ("tiger");
			Words.Add ("sheep");
			Words.Add ("walrus");
			Words.Add ("whale");
			Words.Add ("zebra");
			Words.Add ("wolf");
			Words.Add ("yak");
			Words.Add ("leopard");
			Words.Add ("goat");
			Words.Add ("bear");
			Words.Add ("elephant");
			Words.Add ("beaver");
			
			using (RandomNumberGenerator randomizer = new RNGCryptoServiceProvider())
			{
				string word = Words[NextRandom(randomizer, Words.Count)];
				// The value is 0 to 999,999,999, which the 000000000 format always writes as
				// exactly nine digits, so 42 becomes 000000042.
				int randomInt = NextRandom(randomizer, 1000000000);
				return String.Format ("{0}{1:000000000}", word, randomInt);
			}
		}

		/// <summary>
		/// Reads four random bytes as an unsigned 32-bit number and takes it modulo maxValue,
		/// giving 0 to maxValue - 1; for example, 100 with maxValue 43 gives 14. A maxValue of zero
		/// throws DivideByZeroException.
		/// </summary>
		private static int NextRandom(RandomNumberGenerator randomizer, int maxValue)
		{
			byte[] buffer = new byte[4];
			randomizer.GetBytes(buffer);
			return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
		}

		#endregion
	}
}
