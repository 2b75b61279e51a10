/*
 * Drives a Phone against a local game server to check the Facebook flows: welcome log-in and the
 * session on the next start, a friends leaderboard with the server stopped, linking Facebook from
 * the profile, the topic challenge with its friend list and invites, and log-out from the side
 * menu and the profile. Other players are seeded through GameServer.Rpc with the system token. The
 * device's Facebook account has id 100001.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class FacebookTests
	{
		/// <summary>
		/// Waits 1100 before tapping "Log In" in the Facebook log-in; it is called after every
		/// action that opens that log-in.
		/// </summary>
		static void LogIn(Phone Phone)
		{
			Phone.Run("wait 1100");
			Phone.Run("tap Log In");
		}

		[Fact]
		public void WelcomeLogsInWithFacebookAndTheNextStartThroughItsSession()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Log in with Facebook");
				phone.Run("wait 1100");
				// Cancelling the Facebook log-in leaves the welcome screen and creates no server
				// user.
				phone.Run("tap Cancel");
				phone.Run("wait 1100");
				Assert.StartsWith("activity WelcomeView", phone.Run("screen"));
				Assert.Empty(server.Server.Users);

				phone.Run("tap Log in with Facebook");
				LogIn(phone);
				Assert.StartsWith("activity MainMenuView", phone.Run("screen"));
				UserCredentials user = Assert.Single(server.Server.Users).Credentials;
				Assert.Equal("100001", user.FacebookId);
				// The new account takes the device's Facebook id and a username beginning with
				// "fb".
				Assert.StartsWith("fb", user.Username);

				phone.Quit();
				// After a wait, the next start reaches the main menu through the saved session and
				// does not add a second user.
				phone.Start();
				phone.Run("wait 1100");
				Assert.StartsWith("activity MainMenuView", phone.Run("screen"));
				Assert.Single(server.Server.Users);
			}
		}

		[Fact]
		public void TheFriendsLeaderboardShowsTheServerErrorWhenTheServerIsGone()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Log in with Facebook");
				LogIn(phone);
				// Once the topic's leaderboard is open, stopping the server makes the Friends tab
				// raise a dialog, and either of the two titles is accepted.
				SinglePlayerTests.Topic(phone, 2, "Geography", "Capital Cities", "Leaderboard");
				server.Server.Stop();
				phone.Run("tap Friends");
				Assert.Matches("dialog \"(Server not Available|No Internet Connection)\"", phone.Until("dialog"));
			}
		}

		[Fact]
		public void ProfileLinksFacebookToTheAccount()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// The device's Facebook account is first linked to another player: the link is refused.
				server.Rpc("createFBQuizUser", QuizzleMeServer.Server.SystemAuthToken, "100001", "chris@mail.example", "Chris Other", null, null, null);
				phone.Start();
				phone.Run("tap Create User");
				phone.OpenOptions();
				phone.Run("tap Profile");
				phone.Run("tap Connect to Facebook");
				LogIn(phone);
				Assert.Contains("dialog \"Facebook\" \"This account has already been linked to another Quizzle Me user\"", phone.Run("screen"));
				phone.Run("tap OK");
				// The seeded account is Users[0], so the one the phone creates is Users[1].
				QuizUser user = server.Server.Users[1];
				Assert.Contains("textUsername TextView \"" + user.Profile.DisplayName + "\"", phone.Run("screen"));

				// Moving the seeded account to another Facebook id frees 100001, so the second
				// link succeeds. The profile then shows the Facebook name without the toggle
				// button, the wallet holds 30 coins, and the username keeps its "player" prefix.
				server.Server.Users[0].Credentials.FacebookId = "100009";
				phone.Run("tap Connect to Facebook");
				LogIn(phone);
				string profile = phone.Run("screen");
				Assert.Contains("textUsername TextView \"Chris P\"", profile);
				Assert.DoesNotContain("butToggleFacebook", profile);
				Assert.Equal(("100001", 30L), (user.Credentials.FacebookId, user.Wallet.Coins));
				Assert.StartsWith("player", user.Credentials.Username);
			}
		}

		[Fact]
		public void TopicChallengeListsPlayingFriendsInvitesOthersAndStartsTheTopic()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Seeds a friend and uses the AuthToken in the Rpc result to save a single-player
				// result for it.
				JToken dana = server.Rpc("createFBQuizUser", QuizzleMeServer.Server.SystemAuthToken, "100002", "dana@mail.example", "Dana F", "", "", "");
				// Dana has played the topic's quiz: a quiz of its category alone would be the other one.
				server.Rpc("saveSinglePlayerResult", (string)dana["Credentials"]["AuthToken"], new { QuizId = "q2", QuizCategoryId = "2", QuizSubCategoryId = "21" });
				// Setting the invite reward to 7 is what makes the invite text show 7 coins.
				server.Server.Data.GameConfig.GameConfig.GameConfigItems.First(i => i.Key == "Coins.Earn.InviteUserFacebook").Value = "7";
				phone.Start();
				phone.Run("tap Log in with Facebook");
				LogIn(phone);
				phone.Run("tap imgExpand");
				phone.Run("tap Challenge");
				string friends = phone.Run("screen");
				Assert.Contains("txtInviteText TextView \"Invite your Facebook friends: 7 coins for each friend who joins\"", friends);
				Assert.Contains("txtName TextView \"Dana Friend\"", friends);
				Assert.Contains("butAction Button \"Play\"", friends);
				// Only the friend who has played the topic is listed with a Play button; the other
				// friend is absent.
				Assert.DoesNotContain("Erin", friends);

				// The invite dialog counts one friend, and sending it adds 1 to the sender's
				// InvitedQuizUsers.
				phone.Run("tap btnInvite");
				Assert.Contains("\"Come and play Quizzle Me with me! (1 friends)\"", phone.Run("screen"));
				phone.Run("tap Send");
				Assert.Contains("toast \"Success! Invites Sent!\"", phone.Run("screen"));
				QuizUser chris = server.Server.Users.Single(u => u.Credentials.FacebookId == "100001");
				Assert.Equal(1, chris.Statistics.InvitedQuizUsers);

				// Play makes exactly one game, with the phone's user as Player1 and the friend as
				// Player2; Start Quiz then shows a capital question.
				phone.Run("tap Play");
				Assert.Contains("ChallengerName TextView \"Dana F\"", phone.Run("screen"));
				QuizUserGame game = Assert.Single(server.Server.Games);
				Assert.Equal((chris.Id, (string)dana["Id"]), (game.Player1.QuizUserId, game.Player2.QuizUserId));
				phone.Run("tap Start Quiz");
				Assert.Contains("capital", phone.Run("screen"));

				// A friend already in a game is listed by name as in play.
				phone.Quit();
				phone.Start();
				phone.Run("wait 1100");
				phone.Run("tap butPlayFriend");
				Assert.Matches("txtName TextView \"Dana Friend\"\\s+txtSlogan TextView \"Already playing this opponent!\"", phone.Run("screen"));
			}
		}

		[Fact]
		public void SideMenuAndProfileLogOutOfFacebook()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Log in with Facebook");
				LogIn(phone);
				// imgBack opens the side menu, where butSettingsLogOut asks to confirm; the wait
				// lets the log-out finish before the screen is read.
				phone.Run("tap imgBack");
				phone.Run("tap butSettingsLogOut");
				phone.Run("tap Log out");
				phone.Run("wait 800");
				Assert.StartsWith("activity WelcomeView", phone.Run("screen"));
				phone.Quit();
				Assert.StartsWith("activity WelcomeView", phone.Start());

				phone.Run("tap Log in with Facebook");
				LogIn(phone);
				phone.OpenOptions();
				phone.Run("tap Profile");
				phone.Run("tap butLogout");
				phone.Run("tap Log out");
				phone.Run("wait 800");
				Assert.StartsWith("activity WelcomeView", phone.Run("screen"));
				phone.Quit();
				Assert.StartsWith("activity WelcomeView", phone.Start());
			}
		}
	}
}
