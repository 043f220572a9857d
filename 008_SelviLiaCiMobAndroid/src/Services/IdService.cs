using SelviLia.Ci.Mob.Interfaces;

namespace SelviLia.Ci.Mob.Android.Services
{
    public class IdService : IIdService
    {
    }
}
