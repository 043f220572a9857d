namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IUserDialogsService
    {
    }
}
