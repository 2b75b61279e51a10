using System;

namespace WeldaVik.Util
{
	/// <summary>
	/// Runs work on the UI thread; the platform registers its own dispatcher.
	/// </summary>
	public abstract class UIDispatcher
	{
		private static UIDispatcher Instance;

		public static void RegisterUIDispatcher(UIDispatcher Instance)
		{
			UIDispatcher.Instance = Instance;
		}

		public static UIDispatcher GetInstance()
		{
			return Instance;
		}

		public abstract void Invoke(Action Action);

		public abstract void InvokeDelay(TimeSpan Delay, Action Action);
	}
}
