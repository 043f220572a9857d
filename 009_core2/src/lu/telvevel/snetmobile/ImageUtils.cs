using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.IO;
using Java.Nio;

using Net.Doo.Snap.Util;
using Net.Doo.Snap.Util.Bitmap;

namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Utility class for image processing operations
	/// </summary>
	public static class ImageUtils
	{
		/// <summary>
		/// Converts a bitmap into a circle and resize it
		/// </summary>
		/// <returns>The circular bitmap.</returns>
		/// <param name="bitmap">Bitmap.</param>
		/// <param name="imageSize">Image size.</param>
		public static Bitmap GetCircularBitmap(Bitmap bitmap, int imageSize)
		{
			// The square scale ignores aspect ratio, so a non-square source is stretched before
			// the crop; filtering is off.
			Bitmap scaledOriginal = Bitmap.CreateScaledBitmap(bitmap, imageSize, imageSize, false);

			// in order to avoid memory leak, recycle depending on the original bitmap
			if(scaledOriginal != bitmap)
				bitmap.Recycle();

			// ARGB_8888 keeps an alpha channel, which the transparent corners outside the circle
			// need.
			Bitmap myBitmap = Bitmap.CreateBitmap(scaledOriginal.Width, scaledOriginal.Height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(myBitmap);

			String color = SharedDesignData.GREY_C6C9CC;

			Paint paint = new Paint();
			Rect rect = new Rect(0, 0, scaledOriginal.Width, scaledOriginal.Height);

			paint.AntiAlias = true;
			canvas.DrawARGB(0, 0, 0, 0);
			paint.Color = Color.ParseColor(color);

			// The circle is drawn first as the mask; with SrcIn the bitmap drawn next shows only
			// where this circle has pixels.
			canvas.DrawCircle(scaledOriginal.Width / 2, scaledOriginal.Height / 2, scaledOriginal.Width / 2, paint);

			paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));

			// Source and destination rects are equal, so the image is copied one to one onto the
			// mask.
			canvas.DrawBitmap(scaledOriginal, rect, rect, paint);

			// in order to avoid memory leak, recycle original bitmap
			scaledOriginal.Recycle();

			return myBitmap;
		}

		/// <summary>
		/// Decodes uri to scaled bitmap.
		/// </summary>
		/// <returns>The uri to scaled bitmap.</returns>
		/// <param name="context">Context.</param>
		/// <param name="uri">URI.</param>
		/// <param name="reqWidth">Req width.</param>
		/// <param name="reqHeight">Req height.</param>
		public static Bitmap DecodeUriToScaledBitmap(Context context, Android.Net.Uri uri, int reqWidth, int reqHeight)
		{
			// First pass reads only the dimensions into options, so no pixel memory is allocated.
			BitmapFactory.Options options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeStream(context.ContentResolver.OpenInputStream(uri), null, options);

			options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
			options.InJustDecodeBounds = false;
			// The first stream has been consumed, so the uri is opened again for the real decode.
			return BitmapFactory.DecodeStream(context.ContentResolver.OpenInputStream(uri), null, options);
		}

		/// <summary>
		/// Rotate the specified paramBitmap and rotateAngle.
		/// </summary>
		/// <returns>The rotate.</returns>
		/// <param name="paramBitmap">Parameter bitmap.</param>
		/// <param name="rotateAngle">Rotate angle.</param>
		public static Bitmap Rotate(Bitmap paramBitmap, int rotateAngle = 90)
		{
			// Angles that are whole turns, such as 360 or -720, return the input unchanged without
			// a copy.
			int modulo = rotateAngle % 360;

			if (modulo == 0)
				return paramBitmap;

			Matrix matrix = new Matrix();
			matrix.PostRotate(rotateAngle);
			// A new bitmap is produced; the input is not recycled here and stays the caller's
			// responsibility.
			paramBitmap = Bitmap.CreateBitmap(paramBitmap, 0, 0, paramBitmap.Width, paramBitmap.Height, matrix, true);

			return paramBitmap;
		}

		/// <summary>
		/// Calculates the in sample size.
		/// </summary>
		/// <returns>The in sample size.</returns>
		/// <param name="options">Options.</param>
		/// <param name="reqWidth">Req width.</param>
		/// <param name="reqHeight">Req height.</param>
		public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			// Raw height and width of image
			int height = options.OutHeight;
			int width = options.OutWidth;
			int inSampleSize = 1;

			// Height is halved before comparing but width is not, so a width just over reqWidth
			// enters the loop while height needs to exceed twice reqHeight.
			if (height / 2 > reqHeight || width > reqWidth)
			{
				int halfHeight = height / 2;
				int halfWidth = width / 2;

				// Double inSampleSize until both halved dimensions fit within
				// the requested height and width.
				while ((halfHeight / inSampleSize) > reqHeight
						|| (halfWidth / inSampleSize) > reqWidth)
				{
					// Stays a power of two. Example: 4000x3000 for 500x500 gives halves 2000x1500,
					// loop ends at 4, decoded about 1000x750.
					inSampleSize *= 2;
				}
			}

			return inSampleSize;
		}

		public static byte[] GetBitmapAsBytes(Android.Graphics.Bitmap bmp, int imageSize)
		{
			if(bmp.Height != imageSize || bmp.Width != imageSize)
			{
				// Scaling to a square stretches a non-square bitmap; the scaled copy is not
				// recycled here.
				return GetBitmapAsBytes(Android.Graphics.Bitmap.CreateScaledBitmap(bmp, imageSize, imageSize, false));
			}
			else
			{
				return GetBitmapAsBytes(bmp);

			}
		}

		/// <summary>
		/// Converts a bitmap to a byte array
		/// </summary>
		/// <returns>The bitmap as bytes.</returns>
		/// <param name="bmp">Bitmap.</param>
		public static byte[] GetBitmapAsBytes(Android.Graphics.Bitmap bmp)
		{
			byte[] imageBytes = null;

			// AllocationByteCount can exceed the visible pixel size for a reused bitmap, so the
			// array may carry trailing bytes.
			Java.Nio.ByteBuffer buffer = Java.Nio.ByteBuffer.Allocate(bmp.AllocationByteCount);
			bmp.CopyPixelsToBuffer(buffer);

			// CopyPixelsToBuffer advances the position; rewinding makes Remaining cover the whole
			// buffer.
			buffer.Rewind();

			imageBytes = new byte[buffer.Remaining()];
			// The result is raw pixels in the bitmap's config with no width, height or header, so
			// it cannot be decoded by BitmapFactory.
			buffer.Get(imageBytes);

			return imageBytes;

		}

		/// <summary>
		/// Converts a byte array into a Bitmap and resize it
		/// </summary>
		/// <returns></returns>
		/// <param name="bitmapData"></param>
		/// <param name="ivTarget"></param>
		public static Bitmap ByteArrayToBmp(byte[] bitmapData, ImageView ivTarget)
		{
			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			using (var stream = new System.IO.MemoryStream(bitmapData))
			{
				BitmapFactory.DecodeStream(stream, null, options);
				// An unlaid-out view reports 0 size; sample size 1 then decodes at full
				// resolution.
				options.InSampleSize = ivTarget.Width == 0 || ivTarget.Height == 0 ? 1 : CalculateInSampleSize(options, ivTarget.Width, ivTarget.Height);
				options.InJustDecodeBounds = false;
				// The bounds pass consumed the stream, so it is rewound for the pixel decode.
				stream.Position = 0;
				return BitmapFactory.DecodeStream(stream, null, options);
			}
		}

		/// <summary>
		/// Load scaled image
		/// </summary>
		/// <param name="imagePath">Image path</param>
		/// <returns></returns>
		public static Bitmap LoadImage(String imagePath)
		{
			return BitmapUtils.DecodeQuietly(imagePath, null);
		}

		/// <summary>
		/// Load scaled image
		/// </summary>
		/// <param name="imageUri">Image uri</param>
		/// <returns></returns>
		public static Bitmap LoadImage(Android.Net.Uri imageUri, Android.App.Activity activity)
		{
			return LoadImage(FileChooserUtils.GetPath(activity, imageUri));
		}

		/// <summary>
		/// Retrieves the selected images paths
		/// </summary>
		/// <param name="selectedImages">Uri of selected images</param>
		/// <param name="activity">Activity</param>
		/// <returns>An array containing the pathes of the selected images</returns>
		public static String[] GetSelectedImagesAsFilePaths(List<Android.Net.Uri> selectedImages, Android.App.Activity activity)
		{
			List<String> pathList = new List<string>();
			foreach (Android.Net.Uri uri in selectedImages)
			{
				pathList.Add(FileChooserUtils.GetPath(activity, uri));
			}
			return pathList.ToArray();
		}

		/// <summary>
		/// Gets bitmap as thumbnail
		/// </summary>
		/// <param name="originalImage">Original image</param>
		/// <returns>thumbnail image</returns>
		public static Bitmap GetThumbnail(Android.Graphics.Bitmap originalImage, float width, float height)
		{
			// Compressed as JPEG at quality 70, so transparency is lost.
			byte[] thumbBytes = ResizeImage(originalImage, width, height, 70);
			return BitmapFactory.DecodeByteArray(thumbBytes, 0, thumbBytes.Length);
		}

		/// <summary>
		/// Resize an image.
		/// </summary>
		/// <returns>resize image</returns>
		/// <param name="originalImage">Bitmap</param>
		/// <param name="width">Target Width</param> 
		/// <param name="height">Target Height</param>
		public static Bitmap ResizeImage(Android.Graphics.Bitmap originalImage, float width, float height)
		{
			byte[] thumbBytes = ResizeImage(originalImage, width, height, 70);
			return BitmapFactory.DecodeByteArray(thumbBytes, 0, thumbBytes.Length);
		}

		/// <summary>
		/// Resize an image.
		/// </summary>
		/// <returns>resize image</returns>
		/// <param name="originalImage">Bitmap</param>
		/// <param name="width">Target Width</param> 
		/// <param name="height">Target Height</param>
		/// <param name="quality">100 means compress for max size, 0 means compress for low quality</param>
		public static byte[] ResizeImage(Android.Graphics.Bitmap originalImage, float width, float height, int quality)
		{
			float originalWidth = originalImage.Width;
			float originalHeight = originalImage.Height;
			float newWidth;
			float newHeight;
			float ratio = 0f;

			// The longer side is scaled to its target. Example: 4000x3000 at width 800 gives ratio
			// 0.2 and 800x600; the height target is then ignored.
			if (originalWidth > originalHeight) //scale to fit width
			{
				ratio = width / originalWidth;
			}
			else //scale to fit height
			{
				ratio = height / originalHeight;
			}

			newHeight = originalHeight * ratio;
			newWidth = originalWidth * ratio;

			// Fractional sizes are truncated toward zero.
			Android.Graphics.Bitmap scaled = Android.Graphics.Bitmap.CreateScaledBitmap(originalImage, (int)newWidth, (int)newHeight, false);
			using (MemoryStream ms = new MemoryStream())
			{
				scaled.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, quality, ms);
				return ms.ToArray();
			}
		}
	}
}
