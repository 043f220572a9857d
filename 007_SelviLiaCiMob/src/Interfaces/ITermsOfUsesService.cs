/*
 * Service contract for terms of use: it loads them, records approval, reports the effective date
 * and returns localized text, falling back to the "fr" code by default.
 */
using SelviLia.Ci.Mob.Rest;
using SelviLia.Ci.Mob.TermsOfUses;
using System;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface ITermsOfUsesService
    {
        const string DEFAULT_TWO_LETTERS_ISO_LANGUAGE_CODE = "fr";
        const string TERMS_APPROVAL_DATETIME_PROPERTY_NAME = "TermsOfUsesApprovalDate";

        DateTime? ApprovalDate { get; }
        bool HasBeenApproved { get; }

        void Approve();
        /// <summary>
        /// The result tells whether the terms are already Approved or still ToBeApproved.
        /// </summary>
        Task<LoadTermsOfUsesResults> LoadTermsOfUses();

        DateTime GetEffectiveDate();

        string GetLocalizedTermOfUse(string languageTwoLettersISOCode, string fallbackLanguageTwoLettersISOCode = DEFAULT_TWO_LETTERS_ISO_LANGUAGE_CODE);
    }
}
