// Stand-in for Com.Bumptech.Glide.Request.Target.BitmapImageViewTarget (Android host, not available here): a load target that shows a bitmap in its image view.
using Android.Widget;

namespace Com.Bumptech.Glide.Request.Target
{
    public class BitmapImageViewTarget : Java.Lang.Object
    {
        public BitmapImageViewTarget(ImageView view)
        {
            View = view;
        }

        public ImageView View { get; }

        public virtual void OnResourceReady(Java.Lang.Object resource, Transition.ITransition transition)
        {
            View.SetImageBitmap(resource as Android.Graphics.Bitmap);
        }
    }
}
