// Stand-in for the addresses of the Orely sign-in server (the server is not rebuilt here): the page to
// resume is the address the LT mobile app called back with.
using System;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services
{
    public class OrelyUrlBaseService : IOrelyUrlService
    {
        public virtual string GetOrelyUrl(Uri ltMobileUri) => ltMobileUri.ToString();
    }
}
