// Stand-in for Android.Support.V4.Content.FileProvider (Android host, not available here): hands out content URIs for the app's files.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/" + file);
        }
    }
}
