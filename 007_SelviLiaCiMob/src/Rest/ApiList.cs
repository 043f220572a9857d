namespace SelviLia.Ci.Mob.Rest
{
    /// <summary>
    /// A list of T as a REST call of the module returns it.
    /// </summary>
    public class ApiList<T>
    {
    }
}
