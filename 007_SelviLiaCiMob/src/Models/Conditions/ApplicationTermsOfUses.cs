namespace SelviLia.Ci.Mob.Models.Conditions
{
    /// <summary>
    /// The terms of use of an application, as the terms-of-use call returns them.
    /// </summary>
    public class ApplicationTermsOfUses
    {
    }
}
