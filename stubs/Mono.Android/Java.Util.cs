// Stand-in for Android (Mono.Android): java.util locale and currency, read from this machine's culture.
using System.Globalization;

namespace Java.Util
{
	/// <summary>
	/// A culture without a region gets the US currency here, where Java's Currency.getInstance
	/// throws IllegalArgumentException.
	/// </summary>
	public class Locale : Java.Lang.Object
	{
		readonly CultureInfo Culture;

		Locale(CultureInfo culture)
		{
			Culture = culture;
		}

		public static Locale Default
		{
			get { return new Locale(CultureInfo.CurrentCulture); }
		}

		public string Language
		{
			get { return Culture.TwoLetterISOLanguageName; }
		}

		public string Country
		{
			get { return Region == null ? "" : Region.TwoLetterISORegionName; }
		}

		internal RegionInfo Region
		{
			get
			{
				try { return new RegionInfo(Culture.Name); }
				catch (System.ArgumentException) { return null; }
			}
		}
	}

	public class Currency : Java.Lang.Object
	{
		readonly RegionInfo Region;

		Currency(RegionInfo region)
		{
			Region = region;
		}

		public static Currency GetInstance(Locale locale)
		{
			return new Currency(locale.Region ?? new RegionInfo("US"));
		}

		public string CurrencyCode
		{
			get { return Region.ISOCurrencySymbol; }
		}

		public string Symbol
		{
			get { return Region.CurrencySymbol; }
		}
	}
}
