namespace SelviLia.Ci.Mob.Interfaces
{
    /// <summary>
    /// The platform's identifiers of the device; registered by each platform.
    /// </summary>
    public interface IIdService
    {
    }
}
