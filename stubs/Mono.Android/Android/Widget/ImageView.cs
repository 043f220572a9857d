// Stand-in for Android.Widget.ImageView (Android host, not available here): a view that shows an image; it keeps the resource id set on it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal int ImageResource { get; private set; }

        public virtual void SetImageResource(int resId)
        {
            ImageResource = resId;
        }

        public Graphics.Drawables.Drawable Drawable { get; private set; }

        public virtual void SetImageDrawable(Graphics.Drawables.Drawable drawable)
        {
            Drawable = drawable;
        }

        public Graphics.Matrix ImageMatrix { get; set; } = new Graphics.Matrix();

        public ScaleType ImageScaleType { get; private set; } = ScaleType.FitCenter;

        public void SetScaleType(ScaleType scaleType)
        {
            ImageScaleType = scaleType;
        }

        public enum ScaleType
        {
            Matrix,
            FitCenter
        }

        public Graphics.ColorFilter ColorFilter { get; private set; }

        public void SetColorFilter(Graphics.Color color)
        {
            ColorFilter = new Graphics.PorterDuffColorFilter(color, Graphics.PorterDuff.Mode.SrcAtop);
        }

        public virtual void SetImageBitmap(Graphics.Bitmap bm)
        {
            SetImageDrawable(new Graphics.Drawables.BitmapDrawable(bm));
        }

        /// <summary>
        /// Decodes the image behind a file uri; other uris cannot be read here and clear the image.
        /// </summary>
        public virtual void SetImageURI(Android.Net.Uri uri)
        {
            if (uri?.Scheme != "file" || !System.IO.File.Exists(uri.Path))
            {
                SetImageDrawable(null);
                return;
            }
            using (var stream = System.IO.File.OpenRead(uri.Path))
                SetImageBitmap(Graphics.BitmapFactory.DecodeStream(stream, null, null));
        }
    }
}
