/*
 * Reports Android device and display facts to shared code: screen size and orientation, density
 * class, platform and device strings, the current region, the first resolved IP address and
 * whether the device can place calls. Width, height and orientation come from stored fields.
 * Keyboard queries return fixed values (height -1, never open), and IsSimulator always returns
 * false. GetScreenSize is a static helper that reads the default display size through the window
 * service.
 */
#region Using Directives

using System.Globalization;
using System.Net;
using Android.Graphics;
using Android.Content;
using Android.Util;
using Android.Views;
using Java.Interop;
using core2;

#endregion

namespace lu.telvevel.snetmobile
{
    internal sealed partial class DeviceInfo : DeviceInfoBase
    {
        private const string PlatformName = "Android";

        private const int WidthThreshold = 640;
        private const double SizeThreshold = 8.2;

        public static bool PrimaryFlag;
        public static bool SecondaryFlag;

        private double diagonal;

        private readonly int densityDpi;
        private Point screenSize;

        public double Diagonal
        {
            get { return diagonal; }
            private set { diagonal = value; }
        }

        /// <summary>
        /// A number can be called only on a device that has telephony.
        /// </summary>
        public bool IsCallable(string pPhone)
        {
            // An empty or null number returns false before the package manager is queried.
            return !string.IsNullOrEmpty(pPhone) && Android.App.Application.Context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureTelephony);
        }

        public override float GetKeyboardHeight()
        {
            return -1;
        }

        public override bool IsKeyboardOpen()
        {
            return false;
        }


        public override bool IsHorizontal()
        {
            return horizontal;
        }

        public override bool IsVertical()
        {
            return !IsHorizontal();
        }

        public override int GetHeight()
        {
            return screenHeight;
        }

        private static int statusBarHeight;

        private const int DensityLow = 120;
        private const int DensityMedium = 160;
        private const int DensityHigh = 240;
        private const int DensityXHigh = 320;
        private const int DensityXXHigh = 480;
        private const int DensityXXXHigh = 640;

        public static int StatusBarHeight
        {
            get { return statusBarHeight; }
            set { statusBarHeight = value; }
        }

        /// <summary>
        /// Sorts dpi into three classes: up to 240 gives 1, 320 or more gives 3, and anything
        /// between gives 2. For example, 160 gives 1, 280 gives 2 and 480 gives 3.
        /// </summary>
        public override int GetDensityIndicator()
        {
            int density = GetDensity();
            while(density <= DensityHigh)
            {
                return 1;
            }
            while(density >= DensityXXHigh)
            {
                return 3;
            }
            return 2;
        }

        public override int GetWidth()
        {
            return screenWidth;
        }

        public string Describe()
        {
            // Builds a short diagnostic line such as "1080/1920, d:420, …". It uses the densityDpi
            // field rather than GetDensity.
            return $"{GetWidth()}/{GetHeight()}, d:{densityDpi}, w:{wide}, h:{horizontal}";
        }

        public override string GetPlatform()
        {
            return "Android";
        }

        public override string GetPlatformVersion()
        {
            // Joins the release and SDK level, for example "10/SDK 29 / API-".
            return Android.OS.Build.VERSION.Release + "/SDK " + Android.OS.Build.VERSION.Sdk + " / API-";
        }

        public override string GetLocalization()
        {
            // Returns the region code of the current region, such as "LU", not a full locale name.
            return RegionInfo.CurrentRegion.Name;
        }

        public override string GetDeviceName()
        {
            return GetDevice();
        }

        public override string GetDevice()
        {
            // Joins maker and model with an underscore, as in maker_model.
            return (Android.OS.Build.Manufacturer + "_" + Android.OS.Build.Model);
        }

        public override string GetIPAddress()
        {
            // Resolves the host's own name and returns the first address, which may be IPv4 or
            // IPv6. It returns an empty string when that first entry is null.
            var iph = Dns.GetHostAddresses(Dns.GetHostName());
            if (iph != null && iph[0] != null)
            {
                return iph[0].ToString();
            }
            return string.Empty;
        }

        public override bool IsSimulator()
        {
            return false;
        }

        public static Android.Graphics.Point GetScreenSize(Context ctx)
        {
            var screenSize = new Android.Graphics.Point();
            // Fills the point with the default display's size in pixels, obtained from the window
            // manager service.
            ctx.GetSystemService(Android.Content.Context.WindowService).JavaCast<IWindowManager>().DefaultDisplay.GetSize(screenSize);
            return screenSize;
        }

    }
}
