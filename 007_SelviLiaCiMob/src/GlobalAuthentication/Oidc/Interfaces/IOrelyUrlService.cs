using System;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{
    public interface IOrelyUrlService
    {
        /// <summary>
        /// The address of the sign-in page to resume once the LT mobile app has called back.
        /// </summary>
        string GetOrelyUrl(Uri ltMobileUri);
    }
}
