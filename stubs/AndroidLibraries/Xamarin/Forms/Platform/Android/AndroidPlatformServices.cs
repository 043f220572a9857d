// Stand-in for the platform services of Xamarin.Forms.Platform.Android (Android host, not available here): work for Forms' main thread is posted to the host's main loop, and any thread may update views; no native views measure, nothing animates, and there is no network, file store or browser.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public void BeginInvokeOnMainThread(Action action)
        {
            new Handler(Looper.MainLooper).Post(action);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                if (callback())
                    StartTimer(interval, callback);
            }, (long)interval.TotalMilliseconds);
        }

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Caption: return 12;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 96;
                case NamedSize.Body: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public Ticker CreateTicker() => throw new NotSupportedException("No animations here.");

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("No network here.");

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No file store here.");

        public void OpenUriAction(Uri uri) => throw new NotSupportedException("No browser here.");

        public void QuitApplication()
        {
        }
    }
}
