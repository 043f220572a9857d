/*
 * Registers six Android implementations with DependencyInjectionHelper, mapping each shared
 * interface to its native class. SetUpNativeBaseServices must run before any of these interfaces
 * are resolved.
 */
using SelviLia.Ci.Mob.Android.Backup;
using SelviLia.Ci.Mob.Android.Services;
using SelviLia.Ci.Mob.Android.Wrappers;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Utilities;

namespace SelviLia.Ci.Mob.Android.Utilities
{
    public static class NativeDependencyInjectionHelper
    {
        public static void SetUpNativeBaseServices()
        {
            DependencyInjectionHelper.RegisterType<IIdService, IdService>();
            DependencyInjectionHelper.RegisterType<ILatestVersionService, LatestVersionService>();
            DependencyInjectionHelper.RegisterType<IWebviewService, WebviewService>();
            DependencyInjectionHelper.RegisterType<IUserDialogsService, UserDialogsService>();
            DependencyInjectionHelper.RegisterType<IShelterService, ShelterService>();
            DependencyInjectionHelper.RegisterType<IBackupProtector, BackupProtector>();
        }
    }
}
