/*
 * Base for test controllers. After the normal load, it fills in a fixed client API response and
 * default user options, but only when none are set yet. Later code that reads the game config,
 * product list or options then finds values. The resource API is registered with empty arguments
 * on every load.
 */
using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Services;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Util;

namespace WeldaVik.Controllers.TestControllers
{
	public class QuizzleMeTestController<T, V> : QuizzleMeController<T, V> where T : BaseState<V>
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(parameters);
			
			// Set only when absent, so a response already in the application context is left
			// untouched.
			if(Model.ApplicationContext.ClientApiResponse == null)
			{
				Model.ApplicationContext.ClientApiResponse = new ClientApiResponse()
				{
					Success = true, 
					GameConfig = new QuizzleMeGameConfig()
					{
						GameConfig = new GameConfig()
						{
							GameConfigItems = new List<GameConfigItem>() { new GameConfigItem() { Key = "NoProLimit.Advert.ShowBannerAds", Value = "false", Limit = -1 } }
						},
						// The coin products the shop lists; a durable product needs a logged-in user.
						ProductsConfig = new QuizzleMeProductConfig()
						{
							QuizzleMeConsumableProducts = new List<ProductItemConfig>()
							{
								new ProductItemConfig() { ProductCode = "QUIZZLEME_COINS_50", ProductType = ProductItemType.Consumable, AndroidProductCode = "quizzleme_coins_50_android", Name = "50 Coins", Value = 50 },
								new ProductItemConfig() { ProductCode = "QUIZZLEME_COINS_150", ProductType = ProductItemType.Consumable, AndroidProductCode = "quizzleme_coins_150_android", Name = "150 Coins", Value = 150 },
								new ProductItemConfig() { ProductCode = "QUIZZLEME_COINS_500", ProductType = ProductItemType.Consumable, AndroidProductCode = "quizzleme_coins_500_android", Name = "500 Coins", Value = 500 }
							}
						}
					}
				};
			}
			
			// Defaults enable animations and sound and disable debug mode. LastUpdateAlert is set
			// to now, so the update-alert timeout starts counting from this load.
			if(Model.ApplicationContext.QuizUserOptions == null)
			{
				Model.ApplicationContext.QuizUserOptions = new QuizUserOptions
				{
					HasAnimations = true, 
					HasSoundFX = true, 
					HasDebugMode = false, 
					LastUpdateAlert = DateTime.Now
				};
			}

			QuizzleMeResourceApi.RegisterApi("", "");
			return "";
		}
	}
}
