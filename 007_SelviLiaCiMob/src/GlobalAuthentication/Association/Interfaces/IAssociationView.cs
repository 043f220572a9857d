/*
 * Read-only association view contract built on the shared IAuthenticationUI.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces
{
    public interface IAssociationView: IAuthenticationUI
    {
        IAssociationViewModel ViewModel { get; }
    }
}
