/*
 * Shows an ImageContent in an ImageView: the fallback drawable is set first, then byte-array
 * content goes to SetImageData and URL content to SetImageURL; null content, UNKNOWN or any other
 * type keeps the fallback.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using core2;

internal static class ImageViewExtensions
{
	public static void SetImageContent(this ImageView imageView, ImageContent imageContent, Drawable alternateImage = null)
	{
		imageView.SetImageDrawable(alternateImage);
		if ((imageContent == null ? false : true))
		{
			switch (imageContent.imageType)
			{
				case ImageTypeEnum.UNKNOWN:
					imageView.SetImageDrawable(alternateImage);
					break;
				case ImageTypeEnum.BYTE_ARRAY:
					imageView.SetImageData(imageContent.imageByteArray, null, 0);
					break;
				case ImageTypeEnum.URL:
					imageView.SetImageURL(imageContent.imageURL, true, true, null);
					break;
			}
		}
	}
}
