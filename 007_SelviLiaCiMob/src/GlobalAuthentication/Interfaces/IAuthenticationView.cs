/*
 * Authentication view contract exposing its view model for reading only.
 */
namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    public interface IAuthenticationView: IAuthenticationUI
    {
        IAuthenticationViewModel ViewModel { get; }
    }
}
