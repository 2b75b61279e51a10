// Stand-in for the ad SDK (com.google.ads): classes the ComGoogleAds binding names but does not bind.
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	/// <summary>
	/// Empty here, unlike the ad SDK's InterstitialAd, which loads and shows full-screen ads.
	/// </summary>
	public sealed class InterstitialAd : Java.Lang.Object
	{
	}
}

namespace Com.Google.Ads.Mediation
{
	public interface INetworkExtras : IJavaObject
	{
	}

	public sealed class EmptyNetworkExtras : Java.Lang.Object, INetworkExtras
	{
	}

	public sealed class MediationAdRequest : Java.Lang.Object
	{
	}

	public abstract class MediationServerParameters : Java.Lang.Object
	{
		protected MediationServerParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}

namespace Com.Google.Ads.Mediation.Admob
{
	public sealed class AdMobAdapterExtras : Java.Lang.Object, INetworkExtras
	{
	}

	public sealed class AdMobAdapterServerParameters : MediationServerParameters
	{
		AdMobAdapterServerParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
