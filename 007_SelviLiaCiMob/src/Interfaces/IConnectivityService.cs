namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IConnectivityService
    {
        bool IsConnected { get; }
    }
}
