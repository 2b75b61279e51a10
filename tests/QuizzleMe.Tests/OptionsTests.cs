/*
 * Checks the options menu of a phone with a new user: profile edits and picture upload, local
 * settings, feedback, the help web pages and the leaderboard. Each change is checked on the screen
 * and, where it reaches the server, in the server's users or feedback. Several tests quit and
 * restart the phone to show that values come back on the next start. NewUser creates the user and
 * leaves the phone on the options menu.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class OptionsTests
	{
		static Phone NewUser(GameServer Server)
		{
			var phone = new Phone("Release", Server.ServiceUrl);
			phone.Start();
			phone.Run("tap Create User");
			phone.OpenOptions();
			return phone;
		}

		[Fact]
		public void ProfilePictureBirthYearAndGenderAreSavedAndShownNextStart()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// The picture file is on the phone before it starts. The later tap on imgUserImage
				// uploads it, and the CDN request reads back its content.
				Directory.CreateDirectory(Path.Combine(phone.DataDir, "Pictures"));
				File.WriteAllText(Path.Combine(phone.DataDir, "Pictures", "me.jpg"), "my picture");
				phone.Start();
				phone.Run("tap Create User");
				phone.OpenOptions();
				phone.Run("tap Profile");
				phone.Run("tap textYear");
				// A full date is entered, but only its year, 1990, is kept.
				phone.Run("type - 1990-05-17");
				phone.Run("tap Set");
				// Spinner item 2 is expected to save as Female.
				phone.Run("item spinnerGender 2");
				phone.Run("tap imgUserImage");
				Assert.Contains("textYear EditText \"1990\"", phone.Run("screen"));
				phone.Run("back");
				Assert.StartsWith("activity OptionsMenuView", phone.Run("screen"));

				QuizUser user = server.Server.Users.Single();
				Assert.Equal(1990, user.Profile.BirthYear);
				Assert.Equal(UserGender.Female, user.Profile.Gender);
				// The uploaded picture is served at CDN/auth/-/{user id}/ProfileImage.jpg relative
				// to the service URL.
				string cdn = new Uri(new Uri(server.ServiceUrl), "CDN/auth/-/" + user.Id + "/ProfileImage.jpg").ToString();
				Assert.Equal("my picture", new HttpClient().GetStringAsync(cdn).Result);

				phone.Quit();
				phone.Start();
				phone.OpenOptions();
				phone.Run("tap Profile");
				string screen = phone.Run("screen");
				Assert.Contains("textYear EditText \"1990\"", screen);
				Assert.Contains("spinnerGender Spinner \"Female\"", screen);
				// After the restart, the image is shown from a cached file named with the user's
				// id.
				Assert.Contains("imgUserImage ImageView picture=", screen);
				Assert.Contains(user.Id + "_profileimage_jpg", screen);
			}
		}

		[Fact]
		public void SettingsAreReadBackOnTheNextStart()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Sound is switched off in the side menu; Settings shows it so and keeps it.
				phone.Start();
				phone.Run("tap Create User");
				phone.Run("tap imgBack");
				// Sound is switched off from the side menu before Settings is opened.
				phone.Run("tap ToggleMusicON");
				phone.Run("tap butSettingsOptions");
				phone.Run("tap Settings");
				Assert.Contains("SettingsMenu_soundOff", phone.Run("screen"));
				// Animation and debug are each toggled once; the restart expects animation off and
				// debug on.
				phone.Run("tap SettingsMenu_relAnimation");
				phone.Run("tap SettingsMenu_relDebug");
				phone.Quit();
				phone.Start();
				phone.OpenOptions();
				phone.Run("tap Settings");
				string screen = phone.Run("screen");
				Assert.Contains("SettingsMenu_animationOff", screen);
				Assert.Contains("SettingsMenu_soundOff", screen);
				Assert.DoesNotContain("SettingsMenu_animationOn", screen);
				Assert.DoesNotContain("SettingsMenu_soundOn", screen);
				Assert.Contains("SettingsMenu_debugOn", screen);
				Assert.DoesNotContain("SettingsMenu_debugOff", screen);
			}
		}

		[Fact]
		public void FeedbackIsSentAndGoesBackToTheMainMenu()
		{
			using (var server = new GameServer())
			using (var phone = NewUser(server))
			{
				phone.Run("tap Feedback");
				// Subject item 2 is stored as "Suggestion".
				phone.Run("item SelectSubject 2");
				phone.Run("type Content More music questions please");
				phone.Run("tap SendFeedbackButton");
				Assert.StartsWith("activity MainMenuView", phone.Run("screen"));
				QuizUserFeedback feedback = server.Server.Feedbacks.Single();
				Assert.Equal("Suggestion", feedback.Subject);
				Assert.Equal("More music questions please", feedback.Content);
			}
		}

		[Fact]
		public void HelpCreditsAndResultsOpenTheServerPages()
		{
			using (var server = new GameServer())
			using (var phone = NewUser(server))
			{
				// Each menu label is paired with its page under App/ on the service URL.
				foreach (var page in new[] { ("Help", "Help.aspx"), ("Credits", "Credits.aspx"), ("Results", "MyResults.aspx") })
				{
					phone.Run("tap " + page.Item1);
					string screen = phone.Run("screen");
					Assert.StartsWith("activity WebContentView", screen);
					Assert.Contains("url=" + new Uri(new Uri(server.ServiceUrl), "App/" + page.Item2), screen);
					phone.Run("back");
				}
			}
		}

		[Fact]
		public void LeaderboardShowsEveryoneThenFacebookFriends()
		{
			using (var server = new GameServer())
			{
				// Two users are added directly to the server with Facebook ids; no phone signs in
				// as them.
				foreach (var (name, facebookId) in new[] { ("Dana Friend", "100002"), ("Sam Stranger", "900001") })
				{
					var other = new QuizUser { Id = facebookId, Credentials = new UserCredentials { FacebookId = facebookId, AuthToken = Guid.NewGuid().ToString("N") } };
					other.Profile.DisplayName = name;
					server.Server.Users.Add(other);
				}
				using (var phone = NewUser(server))
				{
					phone.Run("tap Leaderboard");
					string top = phone.Run("screen");
					Assert.Contains("\"Me\"", top);
					Assert.Contains("\"Dana Friend\"", top);
					Assert.Contains("\"Sam Stranger\"", top);

					// After the Facebook log-in, only friends are listed: the test expects id
					// 100002 to count as a friend and 900001 not.
					phone.Run("tap Friends");
					phone.Run("wait 1500");
					phone.Run("tap Log In");
					phone.Run("wait 1500");
					string friends = phone.Run("screen");
					Assert.StartsWith("activity LeaderboardView", friends);
					Assert.Contains("\"Me\"", friends);
					Assert.Contains("\"Dana Friend\"", friends);
					Assert.DoesNotContain("Sam Stranger", friends);
				}
			}
		}
	}
}
