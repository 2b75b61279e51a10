using System.Linq;
using Xunit;

namespace QuizzleMe.Tests
{
	public class TestMenuTests
	{
		/// <summary>
		/// Every entry of the test menu but Startup (its sample controller keeps a thread asleep for 15 s), the screen
		/// it opens, what the screen's sample data needs before it is looked at, and the way back to the menu.
		/// </summary>
		static readonly (string Entry, string Screen, string Open, string Back)[] Entries =
		{
			("Create User", "CreateUserView", null, "back"),
			("Login User", "LoginUserView", null, "back"),
			("Welcome", "WelcomeView", null, "back"),
			("Main Menu", "MainMenuView", null, "tap OK\nback"),
			("SinglePlayerCategoryUrl", "SinglePlayerCategoryView", null, "back"),
			("SinglePlayerSubCategoryUrl", "SinglePlayerSubCategoryView", null, "back"),
			("MultiplayerCategoryUrl", "MultiplayerCategoryView", null, "back"),
			("Start Quiz", "StartQuizView", null, "back"),
			("Quiz Question", "QuizQuestionView", null, "back"),
			("MultiplayerResults", "MultiplayerResultsView", null, "back"),
			("SinglePlayerResults", "SinglePlayerResultsView", null, "back"),
			("QuizGame Results", "QuizGameResultsView", null, "back"),
			("QuizGame Comments", "QuizGameCommentView", null, "back"),
			("Feedback", "FeedbackView", null, "back"),
			("Web Content", "WebContentView", null, "back"),
			("LeaderboardUrl", "LeaderboardView", "wait 2000", "back"),
			("Options Menu", "OptionsMenuView", null, "back"),
			("Settings Menu", "SettingsMenuView", null, "back"),
			("Profile", "ProfileView", null, "back"),
			("Shop", "ShopView", null, "back"),
			("Select Opponent", "SelectOpponentView", null, "back"),
			("Select Opponent By Username", "SelectOpponentByUsernameView", null, "back"),
			("Select Opponent By Contacts", "SelectOpponentByContactsView", null, "back"),
			("Select Opponent By Facebook", "SelectOpponentByFacebookView", null, "back"),
			("Facebook Authorize View", "FacebookAuthorizeView", "wait 1000", "tap Cancel\nwait 1000")
		};

		[Fact]
		public void EveryEntryOpensItsScreenAndComesBack()
		{
			using (var phone = new Phone("Debug"))
			{
				string menu = phone.Start();
				Assert.StartsWith("activity TestMenuViewSelectView", menu);
				Assert.Equal(Entries.Length + 1, menu.Split('\n').Count(line => line.Contains(" Button \"")));
				foreach (var entry in Entries)
				{
					Assert.Equal("", phone.Run("tap " + entry.Entry));
					if (entry.Open != null)
						phone.Run(entry.Open);
					Assert.StartsWith("activity " + entry.Screen + "\n", phone.Run("screen"));
					foreach (string command in entry.Back.Split('\n'))
						Assert.Equal("", phone.Run(command));
					Assert.StartsWith("activity TestMenuViewSelectView\n", phone.Run("screen"));
				}

				// Select Opponent lists its sample opponents by name.
				phone.Run("tap Select Opponent");
				string opponents = phone.Run("screen");
				foreach (string name in new[] { "AlphaBoy", "Brambles", "Sunny", "Oscar" })
					Assert.Contains("txtName TextView \"" + name + "\"", opponents);
				phone.Run("back");

				// The Shop lists the sample config's coin products, and a purchase fails once.
				phone.Run("tap Shop");
				Assert.Contains("shop_txtItem3 TextView \"500 Coins\"", phone.Run("screen"));
				ShopTests.BuyUnpaid(phone, "shop_relButton1");
			}
		}
	}
}
