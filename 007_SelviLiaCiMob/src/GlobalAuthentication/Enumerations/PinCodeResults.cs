namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    /// <summary>
    /// The association workflow answers Registered, the OIDC workflow OK, for a PIN code it took.
    /// </summary>
    public enum PinCodeResults
    {
        OK,
        Registered,
        InvalidPinCode
    }
}
