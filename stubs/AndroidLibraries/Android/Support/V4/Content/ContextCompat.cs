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

        /// <summary>
        /// A drawable file of the app that lists an animation's frames gives an animation.
        /// </summary>
        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id)
        {
            string name;
            try
            {
                name = context.Resources.GetResourceEntryName(id);
            }
            catch (Android.Content.Res.Resources.NotFoundException)
            {
                return new ResourceDrawable(id);
            }
            string file = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Resources", "drawable", name + ".xml");
            if (System.IO.File.Exists(file) && System.Xml.Linq.XElement.Load(file).Name.LocalName == "animation-list")
            {
                return new Android.Graphics.Drawables.AnimationDrawable();
            }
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
