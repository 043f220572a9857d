/*
 * Fetches an application's terms of use as an ApiList, by application code and an optional
 * approval date.
 */
using SelviLia.Ci.Mob.Models.Conditions;
using SelviLia.Ci.Mob.Rest;
using System;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface ITermsOfUsesCall
    {
        Task<ApiList<ApplicationTermsOfUses>> CallAsync(string applicationCode, DateTime? approvalDate);
    }
}
