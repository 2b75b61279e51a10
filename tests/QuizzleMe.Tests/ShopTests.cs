/*
 * Checks the shop against the server's product and limit config: product names and store prices,
 * purchases the store returns unpaid, Pro-only limits that lead to the shop, and banner ads
 * governed by a config item. Config is changed in place on the running server before the phone
 * reads it, and SetConfig changes every item with a key. BuyUnpaid is shared by tests that need a
 * failed purchase.
 */
using System.Linq;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class ShopTests
	{
		/// <summary>
		/// Every item with the key is set, so duplicate keys all agree.
		/// </summary>
		static void SetConfig(GameServer Server, string Key, string Value)
		{
			foreach (GameConfigItem item in Server.Server.Data.GameConfig.GameConfig.GameConfigItems.Where(i => i.Key == Key))
				item.Value = Value;
		}

		/// <summary>
		/// Taps a product's Buy: the store answers unpaid with one alert, which one Close closes. Gives the screen
		/// with the alert.
		/// </summary>
		internal static string BuyUnpaid(Phone Phone, string Button)
		{
			Phone.Run("tap " + Button);
			string shop = Phone.Run("screen");
			Assert.Contains("dialog \"Transaction Failed\" \"The item was not purchased. You have not been charged\"", shop);
			Phone.Run("tap Close");
			// A single Close must clear every dialog. The screen returned is the one taken with
			// the alert up, so callers can check the button and coin count at that moment.
			Assert.DoesNotContain("dialog", Phone.Run("screen"));
			return shop;
		}

		[Fact]
		public void ShopListsTheConfigProductsAtTheStorePrices()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// Renaming the first consumable product shows up as item 2, since item 1 is the
				// Pro version.
				server.Server.Data.GameConfig.ProductsConfig.QuizzleMeConsumableProducts[0].Name = "Bag of Coins";
				phone.Start();
				phone.Run("tap Create User");
				phone.Run("tap imgBack");
				phone.Run("tap butSettingsAllCoins");
				string shop = phone.Run("screen");
				Assert.StartsWith("activity ShopView", shop);
				Assert.Contains("shop_txtItem1 TextView \"Quizzle Me Pro\"", shop);
				Assert.Contains("shop_txtItem2 TextView \"Bag of Coins\"", shop);
				Assert.Contains("shop_txtItem4 TextView \"500 Coins\"", shop);
				// The price comes from the store, which reports £0 here.
				Assert.Contains("shop_txtButton4 TextView \"BUY £0\"", shop);
			}
		}

		[Fact]
		public void APurchaseComesBackUnpaidAndAddsNothing()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				phone.Start();
				phone.Run("tap Create User");
				phone.Run("tap lblCoins");
				// Tries a consumable and then the Pro version.
				foreach (string button in new[] { "shop_relButton4", "shop_relButton1" })
				{
					string shop = BuyUnpaid(phone, button);
					// After the failed purchase the button is disabled and the coins stay at the
					// starting 20.
					Assert.Contains(button + " RelativeLayout disabled", shop);
					Assert.Contains("lblCoins TextView \"20\"", shop);
				}
				QuizUserWallet wallet = Assert.Single(server.Server.Users).Wallet;
				Assert.Equal(20, wallet.Coins);
				Assert.Empty(wallet.PurchasedDurableProducts);
			}
		}

		[Fact]
		public void ProGatesStayClosedAndLeadToTheShop()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				server.Rpc("createFBQuizUser", QuizzleMeServer.Server.SystemAuthToken, "100002", "dana@mail.example", "Dana F", null, null, null);
				// With the limit at 0, any new game hits the warning.
				SetConfig(server, "NoProLimit.Main.ActiveGames", "0");
				phone.Start();
				phone.Run("tap Log in with Facebook");
				phone.Run("wait 1000");
				phone.Run("tap Log In");
				phone.Run("tap butPlayFriend");
				phone.Run("tap butAction");
				Assert.Contains("dialog \"Warning\" \"You have too many games in play. Please buy the pro version for unlimited games!\"", phone.Run("screen"));
				phone.Run("tap Shop");
				Assert.StartsWith("activity ShopView", phone.Run("screen"));

				phone.Run("back");
				phone.Run("back");
				phone.Run("tap butMultiQuiz");
				// Category 2 is Pro-only; Buy keeps the category screen and adds no durable
				// product.
				phone.Run("tap butCategory2");
				Assert.Contains("dialog \"Shop\" \"Please buy the Pro version", phone.Run("screen"));
				phone.Run("tap Buy");
				Assert.StartsWith("activity MultiplayerCategoryView", phone.Run("screen"));
				Assert.Empty(server.Server.Users.Single(u => u.Credentials.FacebookId == "100001").Wallet.PurchasedDurableProducts);
			}
		}

		[Fact]
		public void AdsShowWhileTheConfigSaysSoForTheQuizzesPlayed()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				// The existing key is set to false, and a true item with Limit 0 is inserted ahead
				// of it; the test expects the inserted one to govern.
				SetConfig(server, "NoProLimit.Advert.ShowBannerAds", "false");
				server.Server.Data.GameConfig.GameConfig.GameConfigItems.Insert(0, new GameConfigItem { Key = "NoProLimit.Advert.ShowBannerAds", Value = "true", Limit = 0 });
				// No ad shows before a user exists. With 0 quizzes played an ad loads; once
				// QuizzesPlayed is 1, above the limit 0, none shows on start.
				Assert.DoesNotContain("AdView", phone.Start());
				phone.Run("tap Create User");
				Assert.Contains("adMain AdView ad=loaded", phone.Run("screen"));

				phone.Quit();
				Assert.Single(server.Server.Users).Statistics.QuizzesPlayed = 1;
				Assert.DoesNotContain("AdView", phone.Start());
			}
		}
	}
}
