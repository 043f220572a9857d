using SelviLia.Ci.Mob.Interfaces;

namespace SelviLia.Ci.Mob.Wrappers
{
    /// <summary>
    /// The dialog service over the platform's dialogs library, which each platform initialises.
    /// </summary>
    public abstract class AbstractUserDialogsService : IUserDialogsService
    {
    }
}
