/*
 * Drives a Phone with text commands against a local game server to check the account flows:
 * startup version and connectivity checks, instant account creation, registration and log-in
 * validation, log-out, and push registration. Each test opens its own server and phone in using
 * blocks, so both are disposed even when an assertion fails. The server's users, data and flags
 * are set or read directly while the phone is driven. Quitting and starting the phone again checks
 * what the app remembers between launches.
 */
using System.Linq;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class AccountsTests
	{
		[Fact]
		public void StartShowsUpdateRequiredAndNoInternet()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			using (var offline = new Phone("Release", "http://127.0.0.1:" + GameServer.FreePort() + "/ServiceApi.ashx"))
			{
				// Raising the minimum client version to 2.1.0 makes the Release build's start show
				// the blocking update dialog.
				server.Server.Data.MinimumClientVersion = "2.1.0";
				Assert.Contains("\"An update is required\"", phone.Start());
				Assert.Contains("\"No Internet Connection\"", offline.Start());
			}
		}

		[Fact]
		public void StartRetriesWhileTheServiceIsUnavailable()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// While the server flag is set, the app reports the failure as no internet
				// connection; once it is cleared, Retry reaches the welcome screen.
				server.Server.ServiceUnavailable = true;
				Assert.Contains("\"No Internet Connection\"", phone.Start());
				server.Server.ServiceUnavailable = false;
				phone.Run("tap Retry");
				phone.Until("activity WelcomeView");
			}
		}

		[Fact]
		public void WelcomePlaysAtOnceAndTheNextStartLogsIn()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Create User on the welcome screen goes straight to the main menu with 20 coins
				// and makes a server user without an email.
				phone.Start();
				phone.Run("tap Create User");
				string menu = phone.Run("screen");
				Assert.StartsWith("activity MainMenuView", menu);
				Assert.Contains("lblCoins TextView \"20\"", menu);
				Assert.Null(Assert.Single(server.Server.Users).Credentials.Email);

				phone.Quit();
				// A newer latest version set after quitting only adds a notice, and the next start
				// still logs in to the main menu.
				server.Server.Data.LatestClientVersion = "2.1.0";
				menu = phone.Start();
				Assert.StartsWith("activity MainMenuView", menu);
				Assert.Contains("An update is available!", menu);
			}
		}

		[Fact]
		public void CreateUserChecksItsFieldsThenRegisters()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Log in");
				phone.Run("tap LoginLblCreateUser");
				// Each row holds a username, an email and the message the dialog should show;
				// Close dismisses the dialog before the next row.
				foreach (string[] entry in new[] {
					new[] { "", "a@mail.com", "Your username must be at least 6 letters long" },
					new[] { "fan", "a@mail.com", "Your username must be at least 6 letters long" },
					new[] { "quiz_fan", "a@mail.com", "Your username must only contain alphanumeric characters" },
					new[] { "QuizFan2", "a@mail", "You must enter a valid email to register" } })
				{
					phone.Run("type CreateUserUsername " + entry[0]);
					phone.Run("type CreateUserEmail " + entry[1]);
					phone.Run("tap Register");
					Assert.Contains("\"Could Not Create User\" \"" + entry[2] + "\"", phone.Run("screen"));
					phone.Run("tap Close");
				}
				// Only the email is retyped, so QuizFan2 from the last row stays in the username
				// field, and the server stores both values in lower case.
				phone.Run("type CreateUserEmail Fan2@Mail.com");
				phone.Run("tap Register");
				Assert.StartsWith("activity MainMenuView", phone.Run("screen"));
				UserCredentials user = Assert.Single(server.Server.Users).Credentials;
				Assert.Equal(("quizfan2", "fan2@mail.com"), (user.Username, user.Email));
			}
		}

		[Fact]
		public void LogInChecksThePasswordAndTheNextStartLogsIn()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Creates the account through the client API with the system token, without using
				// the phone.
				server.Rpc("createQuizUser", QuizzleMeServer.Server.SystemAuthToken, "quizfan1", "fan@mail.com", "lion123");
				phone.Start();
				phone.Run("tap Log in");
				foreach (string[] entry in new[] {
					new[] { "quizfan1", "tiger123", "Invalid username or password" },
					new[] { "quizfan1", "", "Please enter a username and password" },
					new[] { "quizfan1quizfan1", "lion123", "Username can be no more than 15 characters" } })
				{
					phone.Run("type LoginUserTextUser " + entry[0]);
					// For a row with an empty password, nothing is typed into the password field.
					if (entry[1] != "")
						phone.Run("type LoginUserTextPass " + entry[1]);
					phone.Run("tap LoginButUser");
					Assert.Contains("\"Could not log in\" \"" + entry[2] + "\"", phone.Run("screen"));
					phone.Run("tap Close");
					// The trailing newline makes the check match a button label of exactly "Log
					// in" after the dialog closes.
					Assert.Contains("LoginButUser Button \"Log in\"\n", phone.Run("screen"));
				}
				// The mixed-case name still logs in to the lower-case account.
				phone.Run("type LoginUserTextUser QuizFan1");
				phone.Run("type LoginUserTextPass lion123");
				phone.Run("tap LoginButUser");
				Assert.StartsWith("activity MainMenuView", phone.Run("screen"));

				phone.Quit();
				Assert.StartsWith("activity MainMenuView", phone.Start());
			}
		}

		[Fact]
		public void LogOutFromProfileForgetsTheUser()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				// On the profile, butLogout asks for confirmation and "Log out" confirms it.
				phone.OpenOptions();
				phone.Run("tap Profile");
				phone.Run("tap butLogout");
				phone.Run("tap Log out");
				Assert.StartsWith("activity WelcomeView", phone.Run("screen"));

				phone.Quit();
				Assert.StartsWith("activity WelcomeView", phone.Start());
			}
		}

		[Fact]
		public void StartedFromALinkTheDeviceRegistersForItsUsersPushes()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Started from a quizzleme link, the app still opens on the welcome screen, and
				// the new user gets an Android push id.
				Assert.StartsWith("activity WelcomeView", phone.Start("quizzleme://open"));
				phone.Run("tap Create User");
				QuizUser user = Assert.Single(server.Server.Users);
				Assert.NotEmpty(user.PushNotificationSettings.AndroidPushNotificationIds);

				// A push whose id names another user shows no notification, while one with this
				// user's id shows notification 1 with its title and message.
				phone.Run("push title=Other message=NotYours type=1 id=someoneelse");
				Assert.DoesNotContain("notification", phone.Run("screen"));
				phone.Run("push title=YourTurn message=PlayNow type=1 id=" + user.Id);
				Assert.Contains("notification 1 \"YourTurn\" \"PlayNow\"", phone.Run("screen"));

				// After a log out, the next user's pushes reach the device.
				phone.OpenOptions();
				phone.Run("tap Profile");
				phone.Run("tap butLogout");
				phone.Run("tap Log out");
				phone.Until("activity WelcomeView");
				phone.Run("tap Create User");
				// The account created after the log-out is the second server user.
				QuizUser next = server.Server.Users[1];
				Assert.NotEmpty(next.PushNotificationSettings.AndroidPushNotificationIds);
				phone.Run("push title=NextTurn message=PlayNow type=1 id=" + next.Id);
				Assert.Contains("\"NextTurn\" \"PlayNow\"", phone.Run("screen"));
			}
		}
	}
}
