// Stand-in for Net.Doo.Snap.Util.FileChooserUtils (Android host, not available here): the file path behind a picked uri; only file uris have one here.
using Android.Content;

namespace Net.Doo.Snap.Util
{
    public static class FileChooserUtils
    {
        public static string GetPath(Context context, Android.Net.Uri uri) => uri.Scheme == "file" ? uri.Path : null;
    }
}
