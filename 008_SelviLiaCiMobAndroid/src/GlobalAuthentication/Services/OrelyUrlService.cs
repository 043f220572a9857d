/*
 * Android subclass of OrelyUrlBaseService that adds only an empty Init, and Preserve keeps all of
 * its members through linking.
 */
namespace SelviLia.Ci.Mob.Android.GlobalAuthentication.Services
{
    using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services;
    using Xamarin.Forms;

    /// <summary>
    /// OrelyUrlService
    /// </summary>
    /// <seealso cref="SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services.OrelyUrlBaseService" />
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class OrelyUrlService : OrelyUrlBaseService
    {
        public static void Init() { }
    }
}
