// Stand-in for Android.Support.V4.Content.ContextCompat (Android host, not available here): reads resources through the context.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id)
        {
            return context.Resources.GetColor(id);
        }

        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id)
        {
            return new ResourceDrawable(id);
        }

        /// <summary>
        /// The host grants every permission.
        /// </summary>
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission)
        {
            return Android.Content.PM.Permission.Granted;
        }

        /// <summary>
        /// A drawable known by its resource id.
        /// </summary>
        sealed class ResourceDrawable : Android.Graphics.Drawables.Drawable
        {
            public ResourceDrawable(int id)
            {
                Id = id;
            }

            public int Id { get; }
        }
    }
}
