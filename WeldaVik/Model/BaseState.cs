/*
 * Generic base for the state models, where T is the state enum. It holds the current and post-load
 * states, flags for state changes, rendering and ads, and an optional alert to show on load.
 */
using MonoCross.Navigation;

using WeldaVik.Util;
using Newtonsoft.Json;

namespace WeldaVik.Model
{
	public class BaseState<T> : MXModel
	{
		#region [ Constructors ]	

		public BaseState()
		{
			ApplicationContext = ApplicationContext.GetInstance();
			NavigationContext = NavigationContext.GetInstance();
		}

		#endregion

		#region [ Fields ]

		public T State;
		public T PostLoadState;

		public bool StateChangeRequired;

		public bool IsViewRendered;		

		/// <summary>
		/// Kept out of JSON by JsonIgnore; the constructor fills it from the shared instance
		/// instead.
		/// </summary>
		[JsonIgnore]
		public ApplicationContext ApplicationContext;

		[JsonIgnore]
		public NavigationContext NavigationContext;

		public bool AdsEnabled;

		public AlertInfo ShowOnLoadAlert = null;

		#endregion

		#region [ Methods ]

		/// <summary>Checks if the AdsEnabled flag is set to true</summary>
		public bool GetAdsEnabled()
		{
			return AdsEnabled;
		}

		#endregion
	}
}
