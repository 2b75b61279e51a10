/*
 * Runs the sign-up screen. The first load moves to View. When the view submits in Update, the
 * username and email are lowercased, checked in order (characters, length, email form) and sent to
 * the server with a generated password. On success the credentials are saved to the file store,
 * where QuizzleMeController's Facebook login later reads them, and the app goes to Main Menu. A
 * failed check or an Error response shows an alert whose OK returns to View.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using MonoCross.Navigation;
using WeldaVik.Model;
using WeldaVik.Services;

namespace WeldaVik.Controllers
{
	public class CreateUserController : QuizzleMeController<CreateUserState, CreateUserStateType>, ICreateUserController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(Parameters);

			switch (Model.State)
			{
				case CreateUserStateType.Create:
					ChangeState(CreateUserStateType.View);
					break;

				case CreateUserStateType.View:
					break;

				case CreateUserStateType.Update:
					// Lowercasing first means both username checks see the stored form, so
					// "AbCdEf" is checked as "abcdef".
					Model.Username = Model.Username.ToLower();
					Model.Email = Model.Email.ToLower();
					// An empty username passes the character check, because its loop has nothing
					// to test, but it then fails the length check.
					if(!IsUsernameValid(Model.Username))
					{
						Model.ShowOnLoadAlert = new AlertInfo {
							Header = "Could Not Create User",
							AlertText = "Your username must only contain alphanumeric characters",
							OnOKButton = (s, e) => {ChangeState(CreateUserStateType.View);}
						};
					}
					else if(Model.Username.Length < 6)
					{
						Model.ShowOnLoadAlert = new AlertInfo {
							Header = "Could Not Create User",
							AlertText = "Your username must be at least 6 letters long",
							OnOKButton = (s, e) => {ChangeState(CreateUserStateType.View);}
						};
					}
					else if(!IsEmailValid(Model.Email))
					{
						Model.ShowOnLoadAlert = new AlertInfo {
							Header = "Could Not Create User",
							AlertText = "You must enter a valid email to register",
							OnOKButton = (s, e) => {ChangeState(CreateUserStateType.View);}
						};
					}
					else
					{
						// The Length argument is not used; the password is always an animal name
						// plus nine digits.
						var password = GeneratePassword(6);
						QuizzleMeClientWebApi.CreateQuizUser( Model.Username, Model.Email, password, r => {
							if(r.Status == ResponseStatusType.OK)
							{
								var userState = new UserState() { Username = Model.Username, Password = password};
								// Saved before navigating, so the stored username and password
								// exist for later logins.
								FileStore.SaveObject(userState, QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);

								Model.ApplicationContext.QuizUser = r.GetResult<QuizzleMeData.QuizUser>();

								Navigate ("Main Menu");
							}
							else if (r.Status == ResponseStatusType.Error)
							{
								Model.ShowOnLoadAlert = new AlertInfo {
									Header = "Could Not Create User",
									AlertText = r.ErrorMessage,
									OnOKButton = (s, e) => {ChangeState(CreateUserStateType.View);}
								};

								ChangeState (CreateUserStateType.View);
							}
							else
							{
								// Statuses other than OK and Error go to the current view's server
								// error handler, and the state stays Update.
								Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
							}
						});
					}
					break;

				default:
					break;
			}

			return "";
		}

		protected string GeneratePassword(int Length)
		{
			var animals = new List<string> { "dog", "ape", "badger", "bat", "bunny", "bear", "camel", "cat", "cow", "fox", "frog", "hamster", "horse", "kangaroo", "lemur", "mouse", "monkey", "otter", "lizard", "jaguar", "mole", "lynx", "lion", "giraffe", "hedgehog", "squirrel", "snake", "parrot", "oxen", "panda", "horse", "tiger", "sheep", "walrus", "whale", "zebra", "wolf", "yak", "leopard", "goat", "bear", "elephant", "beaver" };

			// Four random bytes become an unsigned 32-bit value reduced modulo the list size of
			// 43; for example, 100 % 43 = 14 picks "lemur", giving a password such as
			// "lemur000000007".
			var bytes = new byte[4];
			using (var rng = RandomNumberGenerator.Create ())
			{
				rng.GetBytes (bytes);
			}
			// Because the list contains "horse" and "bear" twice, those two are more likely.
			var animal = animals[(int)(BitConverter.ToUInt32 (bytes, 0) % (uint)animals.Count)];
			// GetInt32 gives 0–999999999 and the format pads to 9 digits, e.g. 7 becomes "000000007".
			var number = RandomNumberGenerator.GetInt32 (1000000000);
			return string.Format ("{0}{1:000000000}", animal, number);
		}

		protected bool IsUsernameValid (string Username)
		{
			var valid = "abcdefghijklmnopqrstuvwxyz1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray ();
			// Each character must be an ASCII letter or digit; any other character, such as '_' or
			// an accented letter, returns false at once.
			foreach (var letter in Username.ToCharArray())
			{
				if (Array.IndexOf (valid, letter) == -1)
					return false;
			}
			return true;
		}

		protected bool IsEmailValid (string Email)
		{
			// The top-level domain must be at least 2 letters, e.g. ".museum" is taken.
			var regex = new Regex(@"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,}$", RegexOptions.IgnoreCase);
			var match = regex.Match(Email);
			return match.Success;
		}
	}
}
