/*
 * Outcome of loading terms of use, either Approved or ToBeApproved; an unset value defaults to
 * Approved.
 */
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Rest;

namespace SelviLia.Ci.Mob.TermsOfUses
{
    public enum LoadTermsOfUsesResults
    {
        Approved,
        ToBeApproved
    }
}
