/*
 * Android subclass of OrelyUrlBaseService that adds only an empty static Init.
 */
using System;
using SelviLia.Ci.Mob.Authentication.Oidc.Services;

namespace SelviLia.Ci.Mob.Android.Authentication.Services
{
    [Obsolete]
    public class OrelyUrlService : OrelyUrlBaseService
    {
        public static void Init()
        {
        }
    }
}
