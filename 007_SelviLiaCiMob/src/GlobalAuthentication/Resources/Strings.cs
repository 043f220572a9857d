using System.Resources;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Resources
{
    public class Strings
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.GlobalAuthentication.Resources.Strings", typeof(Strings).Assembly);

        public static string Registered => ResourceManager.GetString("Registered");
        public static string Unregistered => ResourceManager.GetString("Unregistered");
        public static string Logouted => ResourceManager.GetString("Logouted");
    }
}
