// Stand-in for Android.Webkit.MimeTypeMap (Android host, not available here): maps MIME types to file extensions for the common document and image types.
using System.Collections.Generic;

namespace Android.Webkit
{
    public sealed class MimeTypeMap : Java.Lang.Object
    {
        static readonly Dictionary<string, string> Extensions = new Dictionary<string, string>
        {
            { "application/pdf", "pdf" },
            { "image/jpeg", "jpg" },
            { "image/png", "png" },
            { "image/gif", "gif" },
            { "text/plain", "txt" }
        };

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public string GetExtensionFromMimeType(string mimeType) => mimeType != null && Extensions.TryGetValue(mimeType, out string ext) ? ext : null;
    }
}
