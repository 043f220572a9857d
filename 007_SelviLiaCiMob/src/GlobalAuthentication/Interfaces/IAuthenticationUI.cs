namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    /// <summary>
    /// A page or view of a sign-in workflow; the navigation services show and hide it.
    /// </summary>
    public interface IAuthenticationUI
    {
    }
}
