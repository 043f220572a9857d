namespace SelviLia.Ci.Mob.SecuredSession.Enumerations
{
    public enum UnlockWithBiometricsResults
    {
        Success,
        Failed
    }
}
