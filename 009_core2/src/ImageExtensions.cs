using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Widget;
using System;
using Android.Support.V4.Content;

static partial class ImageExtensions
{
    /// <summary>
    /// A null content is ignored; content whose type is neither a byte array nor a URL leaves the
    /// view unchanged.
    /// </summary>
    public static void SetImageContent(this ImageView view, core2.ImageContent content)
    {
        if (content == null) return;

        if (content.imageType == core2.ImageTypeEnum.BYTE_ARRAY)
        {
            view.SetImageData(content.imageByteArray, null, 0);
        }
        else if (content.imageType == core2.ImageTypeEnum.URL)
        {
            view.SetImageURL(content.imageURL, true, false, null);
        }
    }

    public static void SetImageBytes(this ImageView view, byte[] data, Drawable defaultDrawable, Action doneDelegate = null, int newWidth = 0)
    {
        // With no data and no callback the default drawable is shown; with a callback, null data
        // still goes to SetImageData so the callback can run.
        if (data == null)
        {
            if (doneDelegate == null)
            {
                view.SetImageDrawable(defaultDrawable);
                return;
            }
        }

        view.SetImageData(data, doneDelegate, newWidth);
    }

    /// <summary>
    /// Shows an image from its encoded bytes, scaled to newWidth when one is given; done runs
    /// afterwards.
    /// </summary>
    public static void SetImageData(this ImageView view, byte[] data, Action done, int newWidth)
    {
        Bitmap bitmap = data == null ? null : BitmapFactory.DecodeByteArray(data, 0, data.Length);
        if (bitmap != null && newWidth > 0)
        {
            bitmap = Bitmap.CreateScaledBitmap(bitmap, newWidth, bitmap.Height * newWidth / bitmap.Width, true);
        }
        view.SetImageBitmap(bitmap);
        done?.Invoke();
    }

    /// <summary>
    /// Downloads the image and shows it on the UI thread; done runs once it is shown.
    /// </summary>
    public static void SetImageURL(this ImageView view, string url, bool useCache, bool rounded, Action done)
    {
        core2.ImageCache.GetNoCache(url, data => core2.smobile.ApiUrls.RunOnUIThread(() => view.SetImageData(data, done, 0)));
    }

    /// <summary>
    /// Shows the placeholder until the downloaded image takes its place.
    /// </summary>
    public static void SetImageURLWithPlaceholder(this ImageView view, string url, bool useCache, bool rounded, Drawable placeholder)
    {
        view.SetImageDrawable(placeholder);
        view.SetImageURL(url, useCache, rounded, null);
    }

    public static void SetImageFromResource(this ImageView view, Context context, int resId)
    {
        view.SetImageDrawable(ContextCompat.GetDrawable(context, resId));
    }
}
