using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{
    public interface IOidcViewModel : IAuthenticationViewModel
    {
    }
}
