namespace SelviLia.Ci.Mob.GlobalAuthentication.Enumerations
{
    public enum AuthenticateWithPinCodeResults
    {
        Registered,
        WrongPinCode,
        NoConnectivity
    }
}
