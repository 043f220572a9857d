/*
 * Session page contract whose view model can be both read and set.
 */
namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    public interface ISessionPage: ISessionUI
    {
        ISessionViewModel ViewModel { get;  set; }
    }
}
