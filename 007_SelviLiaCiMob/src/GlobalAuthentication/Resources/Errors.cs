using System.Resources;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Resources
{
    public class Errors
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.GlobalAuthentication.Resources.Errors", typeof(Errors).Assembly);

        public static string ScanError => ResourceManager.GetString("ScanError");
        public static string PinCodeError => ResourceManager.GetString("PinCodeError");
        public static string RegisterError => ResourceManager.GetString("RegisterError");
        public static string UnregistrationError => ResourceManager.GetString("UnregistrationError");
        public static string LogoutError => ResourceManager.GetString("LogoutError");
    }
}
