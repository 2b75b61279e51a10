/*
 * Looks up Android resources by name and picks drawable ids from fixed tables. It also decodes
 * image files at a reduced size, in two passes. Name lookups take a plain string name, or a
 * "@type/name" string that gets the app package put in. All methods are static and share no state.
 * For images, DecodeSampledBitmapFromFile first reads only the file's bounds, then asks
 * CalculateInSampleSize for a factor before the real decode.
 */
using System;
using Android.Util;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using WeldaVik.Util;
using WeldaVik.Services;
using System.Text;
using Android.Widget;
using Android.Views;
using Android.Media;
using Android.Views.Animations;

namespace QuizzleMe.MD.Util
{
	public class ResourceHelper
	{
		public static string GetStringResourceByName(Android.Content.Res.Resources Resources, string PackageName, string StringName)
		{
			// GetIdentifier returns 0 when the package has no string of that name, and
			// GetString(0) then throws Resources.NotFoundException instead of returning null.
			int resourceId = Resources.GetIdentifier(StringName, "string", PackageName);
			return Resources.GetString(resourceId);
		}

		public static int GetResourceIdByName(Android.Content.Res.Resources Resources, string ResourceString)
		{
			// The string is lowercased before the package is put in, so the package name keeps its
			// case. Every "@" is replaced, not only the first. For example, "@Drawable/Icon"
			// becomes "<package>:drawable/icon", and GetIdentifier parses that full form because
			// type and package are passed as null.
			string resIdString = ResourceString.ToLower().Replace("@", Application.Context.PackageName + ":");
			return Resources.GetIdentifier(resIdString, null, null);
		}

		public static Drawable GetDrawableResourceIdByName(Android.Content.Res.Resources Resources, string ResourceString)
		{
			string resIdString = ResourceString.ToLower().Replace("@", Application.Context.PackageName + ":");
			// An unknown name gives id 0, which makes GetDrawable throw rather than return null.
			return Resources.GetDrawable(Resources.GetIdentifier(resIdString, null, null));
		}

		public static int GetCategoryIcon(string IconId, bool White = true)
		{
			// White selects the category_white set and otherwise the category_circle_icon set. Ids
			// "1" to "9" map to the matching numbered drawable. Any other value, including null,
			// falls back to the 01 drawable.
			if (White)
				switch (IconId)
				{
					case "1":
						return Resource.Drawable.category_white01;

					case "2":
						return Resource.Drawable.category_white02;

					case "3":
						return Resource.Drawable.category_white03;

					case "4":
						return Resource.Drawable.category_white04;

					case "5":
						return Resource.Drawable.category_white05;

					case "6":
						return Resource.Drawable.category_white06;

					case "7":
						return Resource.Drawable.category_white07;

					case "8":
						return Resource.Drawable.category_white08;

					case "9":
						return Resource.Drawable.category_white09;

					default:
						return Resource.Drawable.category_white01;
				}
			else
				switch (IconId)
				{
					case "1":
						return Resource.Drawable.category_circle_icon_01;

					case "2":
						return Resource.Drawable.category_circle_icon_02;

					case "3":
						return Resource.Drawable.category_circle_icon_03;

					case "4":
						return Resource.Drawable.category_circle_icon_04;

					case "5":
						return Resource.Drawable.category_circle_icon_05;

					case "6":
						return Resource.Drawable.category_circle_icon_06;

					case "7":
						return Resource.Drawable.category_circle_icon_07;

					case "8":
						return Resource.Drawable.category_circle_icon_08;

					case "9":
						return Resource.Drawable.category_circle_icon_09;

					default:
						return Resource.Drawable.category_circle_icon_01;
				}
		}

		public static int GetButtonIcon(int CoinID)
		{
			// Only 10 gives the coins button; 5 and every other value give the dream button.
			switch (CoinID)
			{
			case 5:
				return Resource.Drawable.button_dream_available;
			case 10:
				return Resource.Drawable.button_coins_available;
			default:
				return Resource.Drawable.button_dream_available;
			}
		}

		public static int GetDisabledButtonIcon(int CoinID)
		{
			return Resource.Drawable.button_dream_available;
		}

		#region Image Handling

		/// <summary>
		/// Returns how many source pixels per side are merged into one. For a 2000x1000 image
		/// requested at 500x500, the ratios are 4 (width) and 2 (height), and 2 is chosen.
		/// </summary>
		private static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			// Raw height and width of image
			int height = options.OutHeight;
			int width = options.OutWidth;
			// 1 means decode at full resolution, which is kept when the image already fits inside
			// the request.
			int inSampleSize = 1;

			if (height > reqHeight || width > reqWidth)
			{

				// Calculate ratios of height and width to requested height and width
				var heightRatio = Math.Round((float)height / (float)reqHeight);
				// Math.Round rounds to nearest with halves going to even. So 1400/1000 = 1.4 gives
				// 1, and 2.5 gives 2.
				var widthRatio = Math.Round((float)width / (float)reqWidth);

				// Choose the smallest ratio as inSampleSize value, this will guarantee
				// a final image with both dimensions larger than or equal to the
				// requested height and width.
				inSampleSize = Convert.ToInt32(heightRatio < widthRatio ? heightRatio : widthRatio);
			}

			// BitmapFactory rounds any factor down to a power of two, so a result of 3 decodes
			// like 2.
			return inSampleSize;
		}

		public static Bitmap DecodeSampledBitmapFromFile(string Path, int reqWidth, int reqHeight)
		{

			// First decode with inJustDecodeBounds=true to check dimensions
			var options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			// With InJustDecodeBounds set, DecodeFile returns null and only fills OutWidth and
			// OutHeight, so the return value is not needed here.
			BitmapFactory.DecodeFile(Path, options);

			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			// InJustDecodeBounds has to be cleared first, or this second call would again return
			// null instead of pixels.
			return BitmapFactory.DecodeFile(Path, options);
		}

		#endregion
	}


}
