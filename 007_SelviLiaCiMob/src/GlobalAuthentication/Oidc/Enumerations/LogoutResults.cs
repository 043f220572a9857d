namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Enumerations
{
    public enum LogoutResults
    {
        SuccessfulLogout,
        NoConnectivity,
        Failed
    }
}
