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

    public static void SetImageFromResource(this ImageView view, Context context, int resId)
    {
        view.SetImageDrawable(ContextCompat.GetDrawable(context, resId));
    }
}
