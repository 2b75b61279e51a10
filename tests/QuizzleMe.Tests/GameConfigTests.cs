/*
 * Builds a config with three tiers of one key (limits 50, 100 and -1) and a single untiered key
 * with limit 0. The tests check that GetValue with a number picks the first tier whose limit
 * covers it, that keys match without regard to case, and that GetValue throws on a missing key or
 * a tiered key read without a number.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;
using Xunit;

namespace QuizzleMe.Tests
{
	public class GameConfigTests
	{
		static GameConfig Config()
		{
			return new GameConfig
			{
				GameConfigItems = new List<GameConfigItem>
				{
					new GameConfigItem { Key = "NoProLimit.Main.ActiveGames", Value = "3", Limit = 50 },
					new GameConfigItem { Key = "NoProLimit.Main.ActiveGames", Value = "5", Limit = 100 },
					new GameConfigItem { Key = "NoProLimit.Main.ActiveGames", Value = "10", Limit = -1 },
					new GameConfigItem { Key = "Coins.Cost.TakeTwo", Value = "5", Limit = 0 },
				}
			};
		}

		[Fact]
		public void LimitedValuePicksFirstThresholdThenFallback()
		{
			GameConfig config = Config();
			// 50 is within the first limit, so the value is 3; 70 passes 50 but is within 100, so
			// it is 5; 101 passes both, so the -1 tier gives 10.
			Assert.Equal(3, config.GetValue<int>("NoProLimit.Main.ActiveGames", 50));
			Assert.Equal(5, config.GetValue<int>("noprolimit.main.activegames", 70));
			Assert.Equal(10, config.GetValue<int>("NoProLimit.Main.ActiveGames", 101));
		}

		[Fact]
		public void UnlimitedValueIsReadAndMisuseThrows()
		{
			GameConfig config = Config();
			Assert.Equal(5, config.GetValue<int>("Coins.Cost.TakeTwo"));
			Assert.Throws<Exception>(() => config.GetValue<int>("Coins.Cost.Missing"));
			// A missing key throws with a number as well as without one.
			Assert.Throws<Exception>(() => config.GetValue<int>("Coins.Cost.Missing", 1));
			Assert.Throws<Exception>(() => config.GetValue<int>("NoProLimit.Main.ActiveGames"));
		}
	}
}
