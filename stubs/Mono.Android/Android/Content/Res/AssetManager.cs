// Stand-in for Android.Content.Res.AssetManager (Android host, not available here): opens the app's packaged assets, here files under an Assets folder next to the program.
using System;
using System.IO;

namespace Android.Content.Res
{
    public sealed class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", fileName));
    }
}
