/*
 * Session view contract exposing a read-only session view model on top of ISessionUI.
 */
using SelviLia.Ci.Mob.SecuredSession.Interfaces;

namespace SelviLia.Ci.Mob.Forms.SecuredSession.Interfaces
{
    public interface ISessionView: ISessionUI
    {
        ISessionViewModel ViewModel { get; }
    }
}
