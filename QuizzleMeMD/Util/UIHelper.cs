using System;

using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;

using WeldaVik.Services;
using WeldaVik.Util;

namespace QuizzleMe.MD.Util
{
	public class UIHelper
	{
		/// <summary>
		/// Shared singletons fetched once in the static constructor, so every helper call sees the
		/// same options and resource service.
		/// </summary>
		protected static ApplicationContext ApplicationContext;
		protected static QuizzleMeResourceApi QuizzleMeResourceApi;

		static UIHelper()
		{
			ApplicationContext = ApplicationContext.GetInstance();
			QuizzleMeResourceApi = QuizzleMeResourceApi.GetInstance();
		}
		public static void AnimateView(View View, Axis Axis, float Start, float Destination, float Speed)
		{
		}

		public static void RotateView(View View, float StartDegrees, float EndDegrees, float Speed)
		{
			RotateAnimation rotate = new
			RotateAnimation(StartDegrees, EndDegrees, View.Width/2, View.Height/2);
			// Speed is the duration in ms, and FillAfter keeps the end angle once it finishes.
			rotate.Duration = (long)Speed;
			rotate.FillAfter = true;
			View.StartAnimation(rotate);
		}

		#region Animation Handling

		public static void WaxOn(params View[] Views)
		{
			foreach (View View in Views)
				WaxOn(View);
		}

		/// <summary>
		/// Pops the on.
		/// </summary>
		/// <param name="View">. View to pop on</param>
		public static void WaxOn(View View)
		{
			if (ApplicationContext.QuizUserOptions.HasAnimations)
			{
				Console.WriteLine("WaxOn( {0}  From Left {1} to Left {2} at Top {3}", View.Id, View.Left + 500, View.Left, View.Top);
				View.Visibility = ViewStates.Visible;
				TranslateAnimation animation = new TranslateAnimation(500, 0, 0, 0);
				animation.Duration = 500;
				View.StartAnimation(animation);
			}
			else
				View.Visibility = ViewStates.Visible;
		}

		public static void WaxOff(params View[] Views)
		{
			foreach (View View in Views)
				WaxOff(View);
		}
		/// <summary>
		/// Pops the off.
		/// </summary>
		/// <param name="View">View to pop off</param>
		public static void WaxOff(View View)
		{
			if (ApplicationContext.QuizUserOptions.HasAnimations)
			{
				Console.WriteLine("WaxOn( {0}  From Left {1} to Left {2} at Top {3}", View.Id, View.Left , View.Left - 500, View.Top);
				TranslateAnimation animation = new TranslateAnimation(0f, -1500f, 0f, 0f);
				animation.Duration = 500;
				animation.FillAfter = true;
				View.StartAnimation(animation);
				// Invisible too, so the view takes no touches once slid away; the animation still plays.
				View.Visibility = ViewStates.Invisible;
			}
			else
				View.Visibility = ViewStates.Invisible;
		}

		#endregion

		#region Image Loading

		/// <summary>
		/// Clears the image first so a recycled view does not show the previous avatar while the
		/// download is pending. An empty url or a failed fetch shows the blank avatar.
		/// </summary>
		public static void LoadImageWithCircleBorder(Context context, ImageView view, string Url, int Width, string HexColor="#ffffff")
		{
			view.SetImageBitmap(null);
			try
			{
				if (String.IsNullOrEmpty(Url))
				{
					view.SetImageBitmap(getCircularBitmapWithBorder(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.avatar_blank_large), Width, HexColor));
				}
				else
					QuizzleMeResourceApi.GetResourceURL(Url, QuizzleMeResourceApiCacheType.Cache, (string url, string file, Exception ex) =>
						{
							if (file != null)
							{
								view.SetImageBitmap(getCircularBitmapWithBorder(BitmapFactory.DecodeFile(file), Width, HexColor));
							}
							else
							{
								view.SetImageBitmap(getCircularBitmapWithBorder(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.avatar_blank_large), Width, HexColor));
							}
						});
			}
			catch
			{
				view.SetImageBitmap(null);
			}
		}

		public static void LoadImage(Context context, ImageView view, string Url)
		{
			view.SetImageBitmap(null);
			try
			{
				if (String.IsNullOrEmpty(Url))
				{
					view.SetImageBitmap(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.avatar_blank_large));
				}
				else
					QuizzleMeResourceApi.GetResourceURL(Url, QuizzleMeResourceApiCacheType.Cache, (string url, string file, Exception ex) =>
						{
							if (file != null)
							{
								view.SetImageBitmap(BitmapFactory.DecodeFile(file));
							}
							else
							{
								view.SetImageBitmap(BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.avatar_blank_large));
							}
						});
			}
			catch
			{
				view.SetImageBitmap(null);
			}
		}

		#endregion

		#region Bitmap Helpers

		public static int GetPadding(Android.Content.Res.Resources Resources, int paddingPixel)
		{
			var density = Resources.DisplayMetrics.Density;
			// Converts dp to px, e.g. 8 at density 1.5 gives 12.
			return Convert.ToInt32(paddingPixel * density);
		}


		/*
	 * Gets a circular Bitmap image from the specified Bitmap,
	 * drawn with a border of the given width and colour.
	 * 
	 * @param bitmap
	 *     The image from which we get a circular area.
	 * @return
	 *     The passed in bitmap modified with a round picture.
	 */
		private static Bitmap getCircularBitmapWithBorder(Bitmap bitmap, int borderWidth, string HexColor)
		{

			if (bitmap == null || bitmap.IsRecycled)
				return null;

			// We need to check if the Bitmap image is square.  If it is not
			// then we crop it to the smallest dimension.  This is because
			// a Bitmap image that is not square will not result in a circle
			// shape.  Instead, it will be some type of ellipse.
			int squareBitmapWidth =
				bitmap.Width >= bitmap.Height ? bitmap.Height : bitmap.Width;

			// The crop keeps the top-left square, not the centre.
			if (squareBitmapWidth != bitmap.Width ||
			    squareBitmapWidth != bitmap.Height)
				bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, squareBitmapWidth,
					squareBitmapWidth);

			// Borders add borderWidth in total, not per side. Example: a 100 px square with border
			// 10 gives a 110x110 canvas and radius 55.
			int bitmapWidthWithBorder = bitmap.Width + borderWidth;
			int bitmapHeightWithBorder = bitmap.Height + borderWidth;

			Bitmap canvasBitmap = Bitmap.CreateBitmap(bitmapWidthWithBorder,
				                      bitmapHeightWithBorder, Bitmap.Config.Argb8888);

			BitmapShader shader = new BitmapShader(bitmap,
				                      Android.Graphics.Shader.TileMode.Clamp,
				                      Android.Graphics.Shader.TileMode.Clamp);

			Paint paint = new Paint();
			paint.AntiAlias = true;
			paint.SetShader(shader);

			Canvas canvas = new Canvas(canvasBitmap);
			float radius = bitmapWidthWithBorder > bitmapHeightWithBorder
				                                    ? bitmapHeightWithBorder / 2f
				                                    : bitmapWidthWithBorder / 2f;
			// Integer division, so an odd canvas size puts the centre half a pixel off.
			canvas.DrawCircle(bitmapWidthWithBorder / 2, bitmapHeightWithBorder / 2, radius,
				paint);

			// Second pass: the shader is cleared so the stroke is drawn in HexColor over the
			// picture edge. The circle is inset by half the stroke so the border stays inside the
			// canvas.
			paint.SetShader(null);
			paint.SetStyle(Paint.Style.Stroke);
			paint.Color = Color.ParseColor(HexColor);
			paint.StrokeWidth = borderWidth;
			canvas.DrawCircle(bitmapWidthWithBorder / 2, bitmapHeightWithBorder / 2,
				(radius - borderWidth / 2), paint);

			return canvasBitmap;
		}



		#endregion
	}


}
