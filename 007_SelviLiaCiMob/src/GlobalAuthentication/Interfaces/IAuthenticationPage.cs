/*
 * Authentication page contract whose view model can be assigned as well as read.
 */
namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    public interface IAuthenticationPage: IAuthenticationUI
    {
        IAuthenticationViewModel ViewModel { get;  set; }
    }
}
