/*
 * Service contract with a single boolean check, IsUnrighteous, which takes no arguments.
 */
namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IShelterService
    {
        bool IsUnrighteous();
    }
}
