/*
 * Drives one or two simulated phones against an in-process game server to check turn-based
 * multiplayer games. It covers starting a game against a random or chosen opponent, playing rounds
 * and waiting for the opponent, choosing categories, resigning, removing old games, game comments
 * and server errors. Moves by the second player that need no screen are made as direct server
 * calls through LostRound and GameAgainstBob, and the tests then check the server's users and
 * games. Each phone made with NewPlayer adds a user, so creation order decides which user is
 * Users[0] and which is Users[1].
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class MultiplayerTests
	{
		/// <summary>A client call to the server, as another phone makes it.</summary>
		/// <summary>The user plays a round of the game on another phone: every answer wrong, no points.</summary>
		static void LostRound(GameServer Server, QuizUser User, string GameId, Quiz Quiz)
		{
			// The none array only sets the length. For a five-question quiz it gives five answers
			// of 1, five times of 10000 ms, zero points and free passes, and no power-ups bought.
			int[] none = new int[Quiz.Questions.Count];
			Server.Rpc("saveQuizUserGameResult", User.Credentials.AuthToken, GameId, new QuizResult { QuizId = Quiz.Id, QuizCategoryId = Quiz.QuizCategoryId, QuizName = Quiz.QuizName,
				Answers = none.Select(a => 1).ToList(), Times = none.Select(a => 10000).ToList(), Points = none.ToList(), FreePasses = none.ToList(), PowerUpsBought = new QuizResultPowerUps() });
		}

		/// <summary>A new phone whose user is created from the welcome screen.</summary>
		static Phone NewPlayer(GameServer Server)
		{
			// The tests rely on each call adding one user to the server, in creation order.
			var phone = new Phone("Release", Server.ServiceUrl);
			phone.Start();
			phone.Run("tap Create User");
			return phone;
		}

		/// <summary>From the main menu to the options menu and back to the main menu.</summary>
		static string BackToMainMenu(Phone Phone)
		{
			// The options trip brings the main menu back, and the returned screen is what tests
			// search for a game's action state.
			Phone.OpenOptions();
			Phone.Run("back");
			return Phone.Run("screen");
		}

		/// <summary>Answers each question of the quiz rightly as it shows.</summary>
		static void Play(GameServer Server, Phone Phone)
		{
			// Holds the last question answered. The inner loop waits 250 ms at a time until the
			// screen shows a different question, so a question is never answered twice.
			string asked = null;
			// A round has five questions, matching the five result rows checked elsewhere.
			for (int i = 0; i < 5; i++)
			{
				string question;
				while ((question = Regex.Match(Phone.Until("resultButton4"), "question TextView \"(.*)\"").Groups[1].Value) == asked)
					Phone.Run("wait 250");
				// The answer comes from the server's data: the first question in any quiz with
				// exactly this text. Question texts must therefore be unique across quizzes, and
				// First throws if none matches.
				QuizQuestion q = Server.Server.Data.Quizzes.SelectMany(z => z.Questions).First(x => x.Question == question);
				Phone.Run("tap " + q.Answer);
				asked = question;
			}
		}

		/// <summary>A game of the phone's user against Bob, a user of another phone; its opener has lost round one.</summary>
		static string GameAgainstBob(GameServer Server, bool BobOpens)
		{
			// Bob is created after the phone's user, so me is Users[0] and bob is Users[1].
			// NewPlayer must have run first.
			Server.Rpc("createQuizUser", QuizzleMeServer.Server.SystemAuthToken, "bobjones", "bob@mail.example", "lion123");
			QuizUser me = Server.Server.Users[0], bob = Server.Server.Users[1];
			QuizUser opener = BobOpens ? bob : me;
			// The opener invites the other user, and LostRound then saves the opener's round one
			// on the first quiz. This leaves the game waiting for the other player.
			string gameId = (string)Server.Rpc("createQuizUserGame", opener.Credentials.AuthToken, (BobOpens ? me : bob).Id)["Id"];
			LostRound(Server, opener, gameId, Server.Server.Data.Quizzes[0]);
			return gameId;
		}

		/// <summary>
		/// Returns the server's only game; Assert.Single fails the test if there are none or
		/// several.
		/// </summary>
		static QuizUserGame Game(GameServer Server)
		{
			return Assert.Single(Server.Server.Games);
		}

		[Fact]
		public void ARandomOpponentsRoundIsPlayedAndWaitsForTheOpponent()
		{
			using (var server = new GameServer())
			{
				// Picking a subcategory is set to cost 7 coins, which the wallet check at the end
				// uses.
				server.Server.Data.GameConfig.GameConfig.GameConfigItems.First(i => i.Key == "Coins.Cost.SubCategories").Value = "7";
				using (var phone = NewPlayer(server))
				{
					phone.Run("tap Random Opponent");
					string categories = phone.Run("screen");
					// Six buttons are expected, counting category and subcategory buttons
					// together.
					Assert.Equal(6, Regex.Matches(categories, "butSubCategory\\d Button|butCategory\\d Button").Count);
					// Category 3 asks for the Pro version; back dismisses the prompt before a
					// subcategory is picked.
					phone.Run("tap butCategory3");
					Assert.Contains("Please buy the Pro version", phone.Run("screen"));
					phone.Run("back");
					// The subcategory's name is read from the list so the next screen can be
					// checked for it.
					string topic = Regex.Match(categories, "butSubCategory1 Button \"(.*)\"").Groups[1].Value;
					phone.Run("tap butSubCategory1");
					phone.Until("lblCategoryName TextView \"" + topic + "\"", "butStartQuiz Button \"Start Quiz\"");
					phone.Run("tap Start Quiz");
					Play(server, phone);

					string results = phone.Until("NextButton Button");
					// The opponent has not played, so each of the five answers shows a clock.
					Assert.Equal(5, Regex.Matches(results, "OpponentQuestionResultOutComeImage ImageView drawable=clock\n").Count);
					QuizPlayer me = Game(server).Player1;
					// The phone's user is Player1, waiting after one round. SubCategory = 1 in the
					// power-ups bought records the paid topic choice.
					Assert.Equal((QuizPlayerState.Waiting, 1, 1), (me.PlayerState, me.Results.Count, me.Results[0].PowerUpsBought.SubCategory));
					// 20 starting coins less the configured 7 leaves 13.
					Assert.Equal(20 - 7, server.Server.Users[0].Wallet.Coins);
				}
			}
		}

		[Fact]
		public void TheOpponentPlaysTheSameQuizTheRoundsPassAndTheGameEndsWithItsResults()
		{
			using (var server = new GameServer())
			using (var opponent = NewPlayer(server))
			using (var phone = NewPlayer(server))
			{
				// Two round wins end the game.
				server.Server.Data.GameScoreConfig.WinScore = 2;
				// The opponent phone was made first, so its user is Users[0].
				QuizUser bob = server.Server.Users[0], me = server.Server.Users[1];
				string gameId = (string)server.Rpc("createQuizUserGame", me.Credentials.AuthToken, bob.Id)["Id"];
				// Me plays round one directly on q1, scoring 100 points per answer (500 in total);
				// bob then loses the same quiz, so me leads.
				server.Rpc("saveQuizUserGameResult", me.Credentials.AuthToken, gameId, new QuizResult { QuizId = "q1", QuizName = "Everyday Things", TotalPoints = 500, Answers = new[] { 0, 0, 0, 0, 0 }, Times = new[] { 2000, 2000, 2000, 2000, 2000 }, Points = new[] { 100, 100, 100, 100, 100 }, FreePasses = new int[5] });
				LostRound(server, bob, gameId, server.Server.Data.Quizzes.First(q => q.Id == "q1"));

				// The round's second player picks the next category: the opponent sees round one's result, then the categories,
				// and plays round two on another phone.
				BackToMainMenu(opponent);
				opponent.Run("tap butAction");
				// Round one's result shows first on bob's phone, and Next leads to the category
				// list.
				Assert.Contains("WinLoseOrDraw TextView \"YOU LOSE\"", opponent.Until("NextButton Button"));
				opponent.Run("tap Next");
				// The first category shown is mapped through QuizCategories to a quiz of that
				// category, and bob's round two on it is saved by call.
				string category = Regex.Match(opponent.Until("butCategory1 Button"), "butCategory1 Button \"(.*)\"").Groups[1].Value;
				Quiz second = server.Server.Data.Quizzes.First(q => q.QuizCategoryId == QuizCategories.GetQuizCategories(true).First(c => c.Name == category).Id);
				LostRound(server, bob, gameId, second);

				// It is now the phone user's turn, so the game's action reads Continue.
				Assert.Contains("lblActionState TextView \"Continue\"", BackToMainMenu(phone));
				phone.Run("tap butAction");
				phone.Until("NextButton Button");
				phone.Run("tap Next");
				// The phone plays the same quiz bob chose.
				phone.Until("lblCategoryName TextView \"" + second.QuizName + "\"", "butStartQuiz Button");
				phone.Run("tap Start Quiz");
				Play(server, phone);
				// Winning round two brings the score to WinScore, 2, which ends the game.
				Assert.Contains("WinLoseOrDraw TextView \"YOU WIN\"", phone.Until("NextButton Button"));
				phone.Run("tap Next");
				string final = phone.Until("lblYouWin TextView \"YOU WIN\"", "butContinue Button");
				// The final screen lists both rounds' quizzes and the score 2.
				Assert.Equal(2, Regex.Matches(final, "lblQuizName TextView").Count);
				Assert.Contains("lblMeScore TextView \"2\"", final);
				phone.Run("tap Continue");
				// A finished game leaves no game row on the menu.
				Assert.DoesNotContain("lblOpponentName", phone.Run("screen"));

				// The opponent restarts so its menu reloads the ended game.
				opponent.Quit();
				opponent.Start();
				opponent.Run("tap butAction");
				opponent.Until("lblYouWin TextView \"YOU LOSE\"", "lblOpponentScore TextView \"2\"");
				// Both players end Closed.
				Assert.Equal((QuizPlayerState.Closed, QuizPlayerState.Closed), (Game(server).Player1.PlayerState, Game(server).Player2.PlayerState));
			}
		}

		[Fact]
		public void AGameTheOpponentResignedBeforePlayingEndsWithItsResults()
		{
			using (var server = new GameServer())
			using (var phone = NewPlayer(server))
			{
				// Me opens the game and loses round one; bob (Users[1]) then resigns before
				// playing.
				string gameId = GameAgainstBob(server, false);
				server.Rpc("abortQuizUserGame", server.Server.Users[1].Credentials.AuthToken, gameId);

				BackToMainMenu(phone);
				phone.Run("tap butAction");
				// The results list the single round that was played.
				Assert.Single(Regex.Matches(phone.Until("activity QuizGameResultsView", "butContinue Button"), "lblQuizName TextView"));
			}
		}

		[Fact]
		public void APastRoundShowsTheServerErrorWhenItsQuizCannotBeFetched()
		{
			using (var server = new GameServer())
			using (var phone = NewPlayer(server))
			{
				// Bob opens and loses round one; the phone's user (Users[0]) then loses round two
				// by call, giving the game a past round to show.
				LostRound(server, server.Server.Users[0], GameAgainstBob(server, true), server.Server.Data.Quizzes[0]);

				BackToMainMenu(phone);
				// The server stops before the tap so the round's quiz cannot be fetched. Either
				// error message is accepted.
				server.Server.Stop();
				phone.Run("tap butAction");
				Assert.Matches("dialog \"(Server not Available|No Internet Connection)\"", phone.Until("dialog"));
			}
		}

		[Fact]
		public void SelectOpponentGroupsTheContactsAndFindsPlayersOrInvitesByUsernameOrEmail()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Bob is created before the phone's user, so here me is Users[1].
				string bob = (string)server.Rpc("createQuizUser", QuizzleMeServer.Server.SystemAuthToken, "bobjones", "bob@mail.example", "lion123")["Id"];
				phone.Start();
				phone.Run("tap Create User");
				QuizUser me = server.Server.Users[1];
				phone.Run("tap Create Game");
				phone.Run("tap Contacts");
				string contacts = phone.Run("screen");
				// The lazy regex pairs each contact's name with the next action button: registered
				// Bob can be played, and Ann Smith can be invited.
				Assert.Equal("Bob Jones Play, Ann Smith Invite", String.Join(", ", Regex.Matches(contacts, "textName TextView \"(.*)\"[\\s\\S]*?butAction Button \"(.*)\"").Select(m => m.Groups[1].Value + " " + m.Groups[2].Value)));
				phone.Run("tap Invite");
				// A Facebook invite counts once and returns to opponent selection.
				phone.Run("tap InviteFromFacebook");
				Assert.StartsWith("activity SelectOpponentView", phone.Run("screen"));
				Assert.Equal(1, me.Statistics.InvitedQuizUsers);

				// An empty search shows the toast with an empty term.
				phone.Run("tap Username or Email");
				phone.Run("tap Search");
				Assert.Contains("toast \"No user found with search term - \"", phone.Run("screen"));
				// An unknown email is listed to invite. Inviting removes it from the list and
				// brings the count to 2.
				phone.Run("type txtSearch carl@mail.example");
				phone.Run("tap Search");
				Assert.Contains("txtName TextView \"carl@mail.example\"", phone.Run("screen"));
				phone.Run("tap Invite");
				Assert.DoesNotContain("carl@mail.example", phone.Run("screen"));
				Assert.Equal(2, me.Statistics.InvitedQuizUsers);
				phone.Run("type txtSearch bobjones");
				phone.Run("tap Search");
				phone.Run("tap Play");
				Assert.StartsWith("activity MultiplayerCategoryView", phone.Until("butCategory1 Button"));
				// The searching user is Player1 and bob is Player2.
				Assert.Equal((me.Id, bob), (Game(server).Player1.QuizUserId, Game(server).Player2.QuizUserId));
			}
		}

		[Fact]
		public void AGameCommentShowsForTheOpponentWithTheNewCommentMark()
		{
			using (var server = new GameServer())
			using (var opponent = NewPlayer(server))
			using (var phone = NewPlayer(server))
			{
				// The opponent phone was made first, so Users[1] is this phone's user, who creates
				// a game against the opponent.
				server.Rpc("createQuizUserGame", server.Server.Users[1].Credentials.AuthToken, server.Server.Users[0].Id);
				BackToMainMenu(phone);
				phone.Run("tap linNewComments");
				phone.Run("type txtComment Good luck!");
				phone.Run("tap butSubmit");
				phone.Until("activity MainMenuView");
				// The writer sees the plain chat bubble; the opponent should see newchatbubble.
				Assert.Contains("imgNewComments ImageView drawable=chatbubble", phone.Run("screen"));
				Assert.Equal("Good luck!", Assert.Single(Game(server).QuizUserGameComments).Comment);

				// The opponent pulls the menu down to refresh it, once its 20 s since the last refresh are over.
				opponent.Run("wait 20000");
				opponent.Run("drag svMain");
				Assert.Contains("imgNewComments ImageView drawable=newchatbubble", opponent.Run("screen"));
				opponent.Run("tap linNewComments");
				Assert.Contains("lblComment TextView \"Good luck!\"", opponent.Run("screen"));
			}
		}

		[Fact]
		public void AnOldGameIsRemovedTheMenuRefreshesAndTheGameLimitLeadsToTheShop()
		{
			using (var server = new GameServer())
			{
				// Every item with this key is set, so duplicate keys all agree.
				foreach (GameConfigItem limit in server.Server.Data.GameConfig.GameConfig.GameConfigItems.Where(i => i.Key == "NoProLimit.Main.ActiveGames"))
					limit.Value = "1";
				using (var opponent = NewPlayer(server))
				using (var phone = NewPlayer(server))
				{
					QuizUser bob = server.Server.Users[0], me = server.Server.Users[1];
					string gameId = (string)server.Rpc("createQuizUserGame", me.Credentials.AuthToken, bob.Id)["Id"];
					LostRound(server, me, gameId, server.Server.Data.Quizzes[0]);
					// Dating the last update three days back makes the game old. Its opener then
					// sees Remove, while the opponent still sees Continue.
					Game(server).UpdateDate = DateTime.Now.AddDays(-3);

					Assert.Contains("lblActionState TextView \"Continue\"", BackToMainMenu(opponent));
					Assert.Contains("lblActionState TextView \"Remove\"", BackToMainMenu(phone));
					// The one game in play already fills the limit of 1.
					phone.Run("tap Create Game");
					Assert.Contains("You have too many games in play", phone.Run("screen"));
					phone.Run("tap Buy");
					Assert.StartsWith("activity ShopView", phone.Run("screen"));
					phone.Run("back");
					phone.Run("tap Remove");
					phone.Run("tap Remove Game");
					Assert.DoesNotContain("lblOpponentName", phone.Run("screen"));
					// Removal aborts the remover's side and marks the opponent's side complete.
					// The opponent can still open the results.
					Assert.Equal((QuizPlayerState.Aborted, QuizPlayerState.Complete), (Game(server).Player1.PlayerState, Game(server).Player2.PlayerState));

					BackToMainMenu(opponent);
					opponent.Run("tap butAction");
					Assert.StartsWith("activity QuizGameResultsView", opponent.Run("screen"));
				}
			}
		}
	}
}
