// Stand-in for Android.Content.ContentResolver (Android host, not available here): reads content by uri; there are no content providers here, so only file uris can be opened.
using System.IO;
using Android.Database;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;

        public string GetType(Android.Net.Uri url) => null;

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            if (uri.Scheme != "file")
                throw new FileNotFoundException("No content provider for " + uri);
            return File.OpenRead(uri.Path);
        }
    }
}
