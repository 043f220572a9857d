using System.Resources;

namespace SelviLia.Ci.Mob.Resources
{
    public class Errors
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.Resources.Errors", typeof(Errors).Assembly);

        public static string Error => ResourceManager.GetString("Error");
    }
}
