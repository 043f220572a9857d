namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    /// <summary>
    /// The association workflow answers Unregistered, the OIDC workflow SuccessfulUnregistration.
    /// </summary>
    public enum UnregisterResults
    {
        Unregistered,
        SuccessfulUnregistration,
        NoConnectivity,
        Failed
    }
}
