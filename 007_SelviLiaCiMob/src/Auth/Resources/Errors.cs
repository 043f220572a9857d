using System.Resources;

namespace SelviLia.Ci.Mob.Auth.Resources
{
    public class Errors
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.Auth.Resources.Errors", typeof(Errors).Assembly);

        public static string RegisterError => ResourceManager.GetString("RegisterError");
        public static string UnregistrationError => ResourceManager.GetString("UnregistrationError");
    }
}
