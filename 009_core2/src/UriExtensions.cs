/*
 * Reads the whole stream the content resolver opens for a URI into a MemoryStream and returns its
 * contents as a byte array.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Webkit;
using Java.IO;

static class UriExtensions
{
    public static byte[] ToByteArray(this Android.Net.Uri uri, Context context)
    {
        var baos = new MemoryStream();
        context.ContentResolver.OpenInputStream(uri).CopyTo(baos);
        return baos.ToArray();
    }
}
