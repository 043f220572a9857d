using System.Resources;

namespace SelviLia.Ci.Mob.Resources
{
    public class Strings
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("SelviLiaCiMob.src.Resources.Strings", typeof(Strings).Assembly);

        public static string Information => ResourceManager.GetString("Information");
        public static string Warning => ResourceManager.GetString("Warning");
        public static string Permission => ResourceManager.GetString("Permission");
        public static string OK => ResourceManager.GetString("OK");
        public static string Reset => ResourceManager.GetString("Reset");
        public static string Cancel => ResourceManager.GetString("Cancel");
    }
}
