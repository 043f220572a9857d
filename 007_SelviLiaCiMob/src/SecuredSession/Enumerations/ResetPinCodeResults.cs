namespace SelviLia.Ci.Mob.SecuredSession.Enumerations
{
    public enum ResetPinCodeResults
    {
        Success,
        Failed
    }
}
