namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    /// <summary>
    /// A page or view that asks for the PIN code of the secured session.
    /// </summary>
    public interface ISessionUI
    {
    }
}
