namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    /// <summary>
    /// The association workflow answers Registered, the OIDC workflow SuccessfulRegistration.
    /// </summary>
    public enum RegisterResults
    {
        Registered,
        SuccessfulRegistration,
        InvalidPinCode,
        NoConnectivity,
        Failed
    }
}
