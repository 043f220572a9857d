/*
 * OIDC page contract on IAuthenticationUI with a view model that can be replaced.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{
    public interface IOidcPage: IAuthenticationUI
    {
        IOidcViewModel ViewModel { get;  set; }
    }
}
