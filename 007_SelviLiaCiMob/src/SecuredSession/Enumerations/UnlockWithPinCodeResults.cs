namespace SelviLia.Ci.Mob.SecuredSession.Enumerations
{
    public enum UnlockWithPinCodeResults
    {
        PinCodeOk,
        WrongPinCode
    }
}
