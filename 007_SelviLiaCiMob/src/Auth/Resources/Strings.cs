using System.Resources;

namespace SelviLia.Ci.Mob.Auth.Resources
{
    public class Strings
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.Auth.Resources.Strings", typeof(Strings).Assembly);

        public static string Registered => ResourceManager.GetString("Registered");
    }
}
