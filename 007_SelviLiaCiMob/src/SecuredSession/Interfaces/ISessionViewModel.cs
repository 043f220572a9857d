namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    public interface ISessionViewModel
    {
    }
}
