/*
 * Splits a list of beneficiaries into named sections for a grouped list view, one section per
 * contact category. It also keeps the flat array for lookups by id, IBAN and letter. The category
 * that matches a string-table entry gets a translated section name and sets HasOwnAccounts.
 * Section indices map to keys through the dictionary's key order. WithBeneficiary and
 * WithoutBeneficiary build a fresh, regrouped instance instead of changing this one.
 */
using System.Collections.Generic;
using core2;
using System.Linq;

/*
    Categories List representation
*/
internal class BeneficiaryGroups : Dictionary<string, Beneficiary[]>, ICountProvider
{
    public const string OwnAccountsGroupKey = "VirVosComptes";
    private readonly Beneficiary[] _beneficiaries;
    private bool _benefCatAliasWasInjectedInDictionnary;

    public bool HasOwnAccounts { 
        get 
        { 
                return _benefCatAliasWasInjectedInDictionnary; 
        } 
        private set 
        {
                _benefCatAliasWasInjectedInDictionnary = value;
        }
    }

    public int GroupCount
    {
        get
        {
            return this.Count;
        }
    }

    public int GetCount()
    {
        return this.Count;
    }

    public BeneficiaryGroups(IEnumerable<Beneficiary> beneficiaries, bool forceExpandAllSection = false)
    {
        // A null input gives an empty array and no sections.
        if(beneficiaries == null) { _beneficiaries = new Beneficiary[] { }; return; }
        _beneficiaries = beneficiaries.ToArray();

        // Everything goes into a single section keyed by the empty string, and HasOwnAccounts
        // stays false.
        if(forceExpandAllSection) { base.Add("", _beneficiaries); return; }

        _SplitBeneficiaryArrayInSection(_beneficiaries);
    }

    private void _SplitBeneficiaryArrayInSection(Beneficiary[] beneficiaries)
    {
        if(beneficiaries == null || beneficiaries.Length == 0) return;

        foreach(var benefGroup in beneficiaries.GroupBy(x => x.contactCategory))
        {
            var beneficiaryCategory = benefGroup.Key;
            // The raw category is compared with the untranslated string, but the section is stored
            // under the translated text.
            if(benefGroup.Key == StringTable.GetString(57057))
            {
                HasOwnAccounts = true;
                beneficiaryCategory = TranslationExtensions.Translate(StringTable.GetString(57057), Dict.Main);
            }

            base.Add(beneficiaryCategory, benefGroup.ToArray());
        }
    }

    public string GetGroupKey(int pIndexPath)
    {
        // An index past the last section gives null instead of throwing.
        if(pIndexPath >= this.Count) { return null; }
        return this.Keys.ElementAt(pIndexPath);
    }

    public Beneficiary GetBeneficiary(int pSectionIndex, int pIndex)
    {
        // The loop body returns on its first pass, so this is a single lookup in section
        // pSectionIndex. With sections A(3) and B(2): (1,1) gives B[1], while (1,2) and (2,0) give
        // null.
        for(int i = pSectionIndex; i < this.Count; i++)
        {
            var benefArray = this[GetGroupKey(pSectionIndex)];
            if(pIndex >= benefArray.Length) { return null; }

            return benefArray[pIndex];
        }
        return null;
    }

    public List<Beneficiary> GetAllBeneficiaries()
    {
        return _beneficiaries.ToList();
    }

    /// <summary>
    /// The same beneficiaries without the one of the given id.
    /// </summary>
    public BeneficiaryGroups WithoutBeneficiary(ID pId)
    {
        // The new instance is regrouped by category, since forceExpandAllSection is left false.
        return new BeneficiaryGroups(_beneficiaries.Where(b => !pId.Equals(b.id)));
    }

    /// <summary>
    /// The same beneficiaries with the given one added, or in place of the one with its id.
    /// </summary>
    public BeneficiaryGroups WithBeneficiary(Beneficiary pBeneficiary)
    {
        // Any entry with the same id is removed and the given one appended, so a replaced
        // beneficiary moves to the end of the flat list.
        return new BeneficiaryGroups(_beneficiaries.Where(b => !b.id.Equals(pBeneficiary.id)).Append(pBeneficiary));
    }

    public Beneficiary getBeneficiaryFromIBAN(string pIban)
    {
        // Returns the first exact IBAN match, or null.
        return _beneficiaries.FirstOrDefault(b => b.iban == pIban);
    }

    public int GetGroupSize(int pIndexPath)
    {
        if(pIndexPath >= this.Count) { return 0; }

        var sectionKey = this.GetGroupKey(pIndexPath);

        return this[sectionKey].Length;
    }

    public int GetTotalBeneficiaryCount()
    {
        if(_beneficiaries == null) { return 0; }

        return _beneficiaries.Length;
    }

    public bool ContainsBeneficiary(Beneficiary pBeneficiary)
    {
        if(_beneficiaries == null || pBeneficiary == null) { return false; }

        return _beneficiaries.Any(b => b.id.Equals(pBeneficiary.id));
    }

    /// <summary>
    /// Index headers: an optional own-accounts header, then A to Z, which gives 27 entries when
    /// HasOwnAccounts is set and 26 otherwise.
    /// </summary>
    public string[] GetAlphabetSections()
    {
        List<string> sectionHeaders = new List<string>();

        if(this.HasOwnAccounts)
        {
            sectionHeaders.Add(StringTable.GetString(57075));
        }

        for(char c = 'A'; c <= 'Z'; c++)
        {
            sectionHeaders.Add(c.ToString() ?? "");
        }

        return sectionHeaders.ToArray();
    }

    public Beneficiary[] FindMatchingBeneficiaries(string pLetter)
    {
        if(_beneficiaries == null) { return new Beneficiary[] { }; }

        return _beneficiaries.ToList().FindAll(benef => benef.IsMatch(pLetter)).ToArray();
    }
}
