/*
 * Checks single-player quizzes on a phone against the game server. It covers category and topic
 * progress, media fetched before a quiz, answers, power-ups and the answer timer, resuming a saved
 * quiz after a restart, results and coins, and a topic's leaderboard. Rounds by other users are
 * saved directly with PlayedCapitalCities. Topic walks the menus from the main menu to a topic's
 * button, and Progress reduces a screen to its names and percentages for comparison.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class SinglePlayerTests
	{
		/// <summary>A client call to the server, as another phone makes it.</summary>
		/// <summary>The user of that auth token has played the Capital Cities quiz for those points.</summary>
		static void PlayedCapitalCities(GameServer Server, string AuthToken, int Points)
		{
			// Capital Cities is quiz q2 in category 2, subcategory 21.
			Server.Rpc("saveSinglePlayerResult", AuthToken, new QuizResult { QuizId = "q2", QuizCategoryId = "2", QuizSubCategoryId = "21", TotalPoints = Points });
		}

		/// <summary>Main Menu → Single Player → the category → the topic's Play, Leaderboard, ... button.</summary>
		internal static string Topic(Phone Phone, int Category, string CategoryName, string TopicName, string Button)
		{
			Phone.Run("tap Single Player");
			Phone.Run("tap SingleCat_relCat" + Category);
			Phone.Run("tap " + CategoryName);
			Phone.Run("tap " + TopicName);
			Phone.Run("tap " + Button);
			return Phone.Run("screen");
		}

		static string Progress(string Screen)
		{
			// The lazy regex pairs each name with the next percentage label, giving for example
			// "Capital Cities 100%".
			return String.Join(", ", Regex.Matches(Screen, "txtCatName TextView \"(.*)\"[\\s\\S]*?lblCategoryPercentage TextView \"(.*)\"").Select(m => m.Groups[1].Value + " " + m.Groups[2].Value));
		}

		[Fact]
		public void CategoriesAndTheirTopicsShowTheServersProgress()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				PlayedCapitalCities(server, server.Server.Users[0].Credentials.AuthToken, 300);

				phone.Run("tap Single Player");
				string categories = phone.Run("screen");
				// Nine categories are expected, the ninth being Pot Luck.
				Assert.Equal(9, Regex.Matches(categories, "SingleCatSquare_txtName\\d TextView").Count);
				Assert.Contains("SingleCatSquare_txtName9 TextView \"Pot Luck\"", categories);
				phone.Run("tap SingleCat_relCat2");
				// The played Capital Cities is at 100%, and Geography is at 50% as one of its two
				// topics is done.
				Assert.Equal("Geography 50%, Capital Cities 100%, Rivers & Oceans 0%", Progress(phone.Run("screen")));
			}
		}

		[Fact]
		public void StartQuizFetchesTheMediaAndRefusesAPowerUpTheUserCannotAfford()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				// The server's coins are cut to 4 and the phone restarts to read them, leaving too
				// few for Take Two.
				server.Server.Users[0].Wallet.Coins = 4;
				phone.Quit();
				phone.Start();

				Topic(phone, 2, "Geography", "Capital Cities", "Play");
				phone.Until("butStartQuiz Button \"Start Quiz\"");
				// The quiz's media is cached before Start Quiz is offered.
				Assert.Single(Directory.GetFiles(Path.Combine(phone.DataDir, "app_QuizzleMe", "CacheRes"), "*quiz_q2_5_jpg"));
				phone.Run("tap Take Two");
				Assert.Contains("dialog \"Insuffient Coins\"", phone.Run("screen"));
			}
		}

		[Fact]
		public void QuizQuestionsTakeAnswersPowerUpsAndTheTimerAndResumeAfterARestart()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				Topic(phone, 1, "General Knowledge", "Everyday Things", "Play");
				phone.Until("\"Start Quiz\"");
				// Take Two, bought before starting, disables two answers of the first question.
				phone.Run("tap Take Two");
				phone.Run("tap Start Quiz");

				string first = phone.Until("leap year", "resultButton4");
				Assert.Equal(2, Regex.Matches(first, "resultButton\\d Button \".*\" disabled").Count);
				// Carriage returns are removed so the match on "\n" holds for either line ending.
				Assert.Contains("Button \"366\"\n", first.Replace("\r", ""));
				phone.Run("tap 366");
				phone.Until("hexagon", "resultButton4");
				phone.Run("tap 5");
				// Free Pass skips the blue and yellow question.
				phone.Until("blue and yellow", "resultButton4", "Free Pass");
				phone.Run("tap Free Pass");
				phone.Until("two hours", "resultButton4");
				// The quiz in progress is saved to SinglePlayer.dat before the quit.
				Assert.True(File.Exists(Path.Combine(phone.DataDir, "app_QuizzleMe", "GameState", "SinglePlayer.dat")));
				phone.Quit();

				// Another topic's Play starts that topic's quiz; the saved one continues from its own topic.
				phone.Start();
				// Another topic starts its own quiz rather than the saved one.
				Topic(phone, 2, "Geography", "Capital Cities", "Play");
				phone.Until("lblCategoryName TextView \"Capital Cities\"", "butStartQuiz Button \"Start Quiz\"");
				phone.Quit();
				phone.Start();
				Topic(phone, 1, "General Knowledge", "Everyday Things", "Play");
				phone.Until("butStartQuiz Button \"Continue Quiz\"");
				phone.Run("tap Continue Quiz");
				// The fewest-days question is left unanswered, so its timer runs out at 10.0s.
				phone.Until("fewest days", "resultButton4");
				string results = phone.Until("SinglePlayerResultsNextButton");
				Assert.Matches("fewest days\\?\"\\s+ResultsAnswerTime TextView \"10.0s\"", results);
				// The start 20, less 5 each for the two power-ups used, plus 1 coin gives 11.
				Assert.Equal(20 - 5 - 5 + 1, server.Server.Users[0].Wallet.Coins);
			}
		}

		[Fact]
		public void ResultsAreSavedWithTheServersCoinsAndUpdateTheTopicAndMainMenu()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				Topic(phone, 2, "Geography", "Rivers & Oceans", "Play");
				phone.Until("\"Start Quiz\"");
				phone.Run("tap Start Quiz");
				// Each pair is text from the question and the answer to tap.
				foreach (string[] question in new[] { new[] { "Africa?", "Nile" }, new[] { "Australia?", "Indian" }, new[] { "largest ocean?", "Pacific" }, new[] { "London?", "Thames" }, new[] { "Europe from Africa?", "Mediterranean" } })
				{
					phone.Until(question[0], "resultButton4");
					phone.Run("tap " + question[1]);
				}

				string results = phone.Until("SinglePlayerResultsNextButton");
				QuizUser user = server.Server.Users[0];
				// The points shown equal the server's QuizPoints for the user.
				Assert.Contains("lblSinglePlayerResultsPlayerPoints TextView \"" + user.Statistics.QuizPoints + "\"", results);
				// All five right: 20 + 1 + 2 = 23 coins, which the main menu shows after Next.
				Assert.Equal(20 + 1 + 2, user.Wallet.Coins);
				phone.Run("tap Next");
				Assert.Contains("lblCoins TextView \"23\"", phone.Run("screen"));
				phone.Run("tap Single Player");
				phone.Run("tap SingleCat_relCat2");
				Assert.Contains("Rivers & Oceans 100%", Progress(phone.Run("screen")));
			}
		}

		[Fact]
		public void TheTopicsLeaderboardShowsTheUsersPlace()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				PlayedCapitalCities(server, server.Server.Users[0].Credentials.AuthToken, 300);
				// A second, anonymous user scores 500, above the phone user's 300.
				JToken other = server.Rpc("createAnonQuizUser", QuizzleMeServer.Server.SystemAuthToken, "secret");
				PlayedCapitalCities(server, (string)other["Credentials"]["AuthToken"], 500);

				string board = Topic(phone, 2, "Geography", "Capital Cities", "Leaderboard");
				string rows = String.Join(", ", Regex.Matches(board, "lblPosition TextView \"(.*)\"[\\s\\S]*?lblPlayerName TextView \"(.*)\"[\\s\\S]*?lblPlayerPoints TextView \"(.*)\"")
					.Select(m => m.Groups[1].Value + " " + m.Groups[2].Value + " " + m.Groups[3].Value));
				// Rows are ordered by points, with the phone's user shown as Me.
				Assert.Equal("1 " + other["Profile"]["DisplayName"] + " 500, 2 Me 300", rows);

				// With the server gone, the board shows the server error instead of loading for ever.
				phone.Run("back");
				// The server stops after leaving the board, so the next board load fails.
				server.Server.Stop();
				phone.Run("tap Leaderboard");
				Assert.Matches("dialog \"(Server not Available|No Internet Connection)\"", phone.Until("dialog"));
			}
		}
	}
}
