using System.IO;
using System.Linq;
using SelviLia.Ci.Mob.Interfaces;

namespace SelviLia.Ci.Mob.Android.Services
{
    /// <summary>
    /// A device is unrighteous when it is rooted: a su binary or the Superuser app is installed.
    /// </summary>
    public class ShelterService : IShelterService
    {
        static readonly string[] RootPaths =
        {
            "/system/bin/su", "/system/xbin/su", "/sbin/su", "/su/bin/su", "/system/app/Superuser.apk"
        };

        public bool IsUnrighteous() => RootPaths.Any(File.Exists);
    }
}
