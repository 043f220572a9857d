namespace SelviLia.Ci.Mob.SecuredSession.Enumerations
{
    public enum SetPinCodeResults
    {
        Success,
        InvalidPinCode
    }
}
