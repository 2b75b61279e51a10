// Stand-in for Android (Mono.Android): android.view.inputmethod; there is no soft keyboard.
using System;
using Android.OS;

namespace Android.Views.InputMethods
{
	/// <summary>
	/// HideSoftInputFromWindow always answers false, since nothing is ever shown.
	/// </summary>
	[Flags]
	public enum ShowFlags
	{
		Implicit = 1
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0
	}

	public sealed class InputMethodManager : Java.Lang.Object
	{
		public void ToggleSoftInputFromWindow(IBinder windowToken, ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
		}

		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
		{
			return false;
		}
	}
}
