/*
 * Turns a Java file into a content URI through the FileProvider registered under the given
 * authority.
 */
using Android.Content;
using Android.Support.V4.Content;
using Java.IO;

static class FileExtensions
{
    public static Android.Net.Uri ToContentUri(this File file)
    {
        return FileProvider.GetUriForFile(Android.App.Application.Context, "lu.telvevel.snetmobile.fileprovider", file);
    }
}
