/*
 * Association page contract for global authentication, with a settable view model on top of
 * IAuthenticationUI.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces
{
    public interface IAssociationPage: IAuthenticationUI
    {
        IAssociationViewModel ViewModel { get;  set; }
    }
}
