/*
 * OIDC view contract exposing its view model without a setter.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{

    public interface IOidcView: IAuthenticationUI
    {
        IOidcViewModel ViewModel { get; }
    }
}
