namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    public enum AuthenticateWithBiometricsResults
    {
        Registered,
        Failed,
        NoConnectivity
    }
}
