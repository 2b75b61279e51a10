// Stand-in for Android (Mono.Android): android.text.
using System;

namespace Android.Text
{
	public class AfterTextChangedEventArgs : EventArgs
	{
	}
}
