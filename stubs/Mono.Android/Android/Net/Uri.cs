// Stand-in for Android.Net.Uri (Android host, not available here): a parsed uri and its parts.
using Android.OS;

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object, IParcelable
    {
        readonly string text;
        readonly System.Uri uri;

        Uri(string text)
        {
            this.text = text;
            System.Uri.TryCreate(text, System.UriKind.Absolute, out uri);
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public string Scheme => uri?.Scheme;

        public string Host => uri?.Host;

        public string Path => uri?.AbsolutePath;

        public string Query => string.IsNullOrEmpty(uri?.Query) ? null : uri.Query.Substring(1);

        public string LastPathSegment
        {
            get
            {
                string path = uri?.AbsolutePath ?? text;
                string[] segments = path.TrimEnd('/').Split('/');
                return segments[segments.Length - 1];
            }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
