namespace SelviLia.Ci.Mob.Interfaces
{
    /// <summary>
    /// The platform's check for a newer version of the app in its store; registered by each platform.
    /// </summary>
    public interface ILatestVersionService
    {
    }
}
