/*
 * Helpers for the profile screens: building display text for phone types and addresses, plus copy,
 * compare and validate routines for professional, tax, contact and address data. The Clone methods
 * build new objects field by field, and the IsSame methods check an edited object against one of
 * them to see whether anything changed. Each comparison covers a chosen set of fields, so some
 * copied fields, such as descriptions, are not part of the test.
 */
using System;
using core2;

internal static class CduExtensions
{
    #region Getter

    /// <summary>
    /// Phone types without a case here get an empty label.
    /// </summary>
    public static string PhoneTypeLabel(this PhoneTypeEnum ptype) =>
        ptype switch
        {
            PhoneTypeEnum.MOBILE_PHONE => TranslationExtensions.Translate("791", Dict.Main),
            PhoneTypeEnum.BUSINESS_PHONE => TranslationExtensions.Translate("792", Dict.Main),
            PhoneTypeEnum.PRIVATE_PHONE => TranslationExtensions.Translate("793", Dict.Main),
            _ => string.Empty
        };

    /// <summary>
    /// A null or empty house number is left out, so the text does not start with a stray space.
    /// With number "12", street "Main St", zip "1000", city "Town" and country "Land", the result
    /// is "12 Main St 1000 Town Land".
    /// </summary>
    public static string FormatAddress(this CDUAddressDataDashBoard address) =>
        string.IsNullOrEmpty(address.AddressNumber)
            ? address.AddressStreet + " " +
              address.AddressZipCode + " " +
              address.AddressCity + " " +
              address.AddressCountry
            : address.AddressNumber + " " +
              address.AddressStreet + " " +
              address.AddressZipCode + " " +
              address.AddressCity + " " +
              address.AddressCountry;

    #endregion

    #region IsModified

    /// <summary>
    /// Status, employer and occupation are compared by id only, so a change to their descriptions
    /// alone is not counted as a modification.
    /// </summary>
    public static bool IsSameProfessionalData(this CDUProfessionalData oldProfessionalData,
        CDUProfessionalData newProfessionalData) =>
        oldProfessionalData.CDUProfessionalDataStatusId ==
        newProfessionalData.CDUProfessionalDataStatusId
        && oldProfessionalData.CDUProfessionalDataEmployerId ==
        newProfessionalData.CDUProfessionalDataEmployerId
        && oldProfessionalData.CDUProfessionalDataOccupationId ==
        newProfessionalData.CDUProfessionalDataOccupationId
        && oldProfessionalData.CDUStudyDomaineDescription ==
        newProfessionalData.CDUStudyDomaineDescription
        && oldProfessionalData.CDUStudyDomaineId == newProfessionalData.CDUStudyDomaineId
        && oldProfessionalData.CDUStudyCountryId == newProfessionalData.CDUStudyCountryId
        && oldProfessionalData.CDUStudyUniversity == newProfessionalData.CDUStudyUniversity
        && oldProfessionalData.CDUStudyEndDate == newProfessionalData.CDUStudyEndDate;

    public static CDUProfessionalData CloneProfessionalData(this CDUProfessionalData cdu)
    {
        return new CDUProfessionalData
        {
            CDUProfessionalDataEmployerDescription = cdu.CDUProfessionalDataEmployerDescription,
            CDUProfessionalDataEmployerId = cdu.CDUProfessionalDataEmployerId,
            CDUProfessionalDataOccupationDescription = cdu.CDUProfessionalDataOccupationDescription,
            CDUProfessionalDataOccupationId = cdu.CDUProfessionalDataOccupationId,
            CDUProfessionalDataStatusId = cdu.CDUProfessionalDataStatusId,
            CDUStudyCountryId = cdu.CDUStudyCountryId,
            CDUStudyCountryDescription = cdu.CDUStudyCountryDescription,
            CDUStudyDomaineDescription = cdu.CDUStudyDomaineDescription,
            CDUStudyDomaineId = cdu.CDUStudyDomaineId,
            CDUStudyEndDate = cdu.CDUStudyEndDate,
            CDUStudyUniversity = cdu.CDUStudyUniversity,
            CDUProfessionalDataStatusDescription = cdu.CDUProfessionalDataStatusDescription
        };
    }

    /// <summary>
    /// The list code decides which id is checked. For example, code 1903 with employer id "E1"
    /// gives ID("E1", 1903). An empty id, or a code other than 1902–1904, gives null.
    /// </summary>
    public static ID ValidateProfessionalData(this CDUProfessionalData pd, int professionalDataList) =>
        professionalDataList switch
        {
            1902 when !string.IsNullOrEmpty(pd.CDUProfessionalDataStatusId) =>
                new ID(pd.CDUProfessionalDataStatusId, 1902),
            1903 when !string.IsNullOrEmpty(pd.CDUProfessionalDataEmployerId) =>
                new ID(pd.CDUProfessionalDataEmployerId, 1903),
            1904 when !string.IsNullOrEmpty(pd.CDUProfessionalDataOccupationId) =>
                new ID(pd.CDUProfessionalDataOccupationId, 1904),
            _ => null
        };

    /// <summary>
    /// CDUCountryHasNoNIF is not compared, so toggling only that flag counts as unchanged.
    /// </summary>
    public static bool IsSameTaxData(this CDUTaxData oldTaxData, CDUTaxData newTaxData) =>
        oldTaxData.CDUTaxCountryId == newTaxData.CDUTaxCountryId
        && oldTaxData.CDUTaxCountry == newTaxData.CDUTaxCountry
        && oldTaxData.CDUTaxNIF == newTaxData.CDUTaxNIF;

    public static CDUTaxData CloneTaxData(this CDUTaxData cdu)
    {
        return new CDUTaxData
        {
            CDUTaxCountryId = cdu.CDUTaxCountryId,
            CDUTaxCountry = cdu.CDUTaxCountry,
            CDUCountryHasNoNIF = cdu.CDUCountryHasNoNIF,
            CDUTaxNIF = cdu.CDUTaxNIF
        };
    }

    /// <summary>
    /// The taxList argument is not used, and the result is always tagged 1907. Only an exact
    /// empty-string country id gives null.
    /// </summary>
    public static ID ValidateTaxData(this CDUTaxData cduSocialState, int taxList) =>
        cduSocialState.CDUTaxCountryId != string.Empty
            ? new ID(cduSocialState.CDUTaxCountryId, 1907)
            : null;

    public static CDUContactData CloneContactData(this CDUContactData cdu)
    {
        // A missing email becomes an empty CDUEmail, so the clone never holds a null email object.
        var email = cdu.CDUContactEmail != null
            ? new CDUEmail
            {
                CDUContactId = cdu.CDUContactEmail.CDUContactId,
                Email = cdu.CDUContactEmail.Email,
                CDUIsFavoriteContact = cdu.CDUContactEmail.CDUIsFavoriteContact,
            }
            : new CDUEmail();
        // A missing phone list becomes an empty array, so the clone never holds a null list.
        var plist = new CDUPhone[0];
        if (cdu.CDUContactListPhone != null)
        {
            plist = Array.ConvertAll(cdu.CDUContactListPhone, cdup =>
            {
                return new CDUPhone
                {
                    CountryCodeOfPrefix = cdup.CountryCodeOfPrefix,
                    CDUContactId = cdup.CDUContactId,
                    CDUIsFavoriteContact = cdup.CDUIsFavoriteContact,
                    PhoneNumber = cdup.PhoneNumber,
                    PhonePrefix = cdup.PhonePrefix,
                    PhoneType = cdup.PhoneType,
                };
            });
        }

        return new CDUContactData
        {
            CDUContactEmail = email,
            CDUContactListPhone = plist,
        };
    }

    public static bool IsSameContactData(this CDUContactData oldContactData, CDUContactData newContactData)
    {
        var oldMail = oldContactData.CDUContactEmail?.Email;
        var newMail = newContactData.CDUContactEmail?.Email;
        // Null phone lists count as length 0, so a null list and an empty list compare as equal.
        if (oldMail == newMail
            && oldContactData.CDUContactEmail?.CDUIsFavoriteContact ==
            newContactData.CDUContactEmail?.CDUIsFavoriteContact
            && (oldContactData.CDUContactListPhone?.Length ?? 0) ==
            (newContactData.CDUContactListPhone?.Length ?? 0)
        )
        {
            // Phones are compared by position, so the same numbers in a different order count as a
            // change. When the old list is null the loop condition is false and nothing is
            // compared.
            for (var i = 0; i < oldContactData.CDUContactListPhone?.Length; i++)
            {
                if (!oldContactData.CDUContactListPhone[i].IsSamePhone(
                    newContactData.CDUContactListPhone[i]))
                {
                    return false;
                }
            }

            return true;
        }

        return false;
    }

    public static bool IsSamePhone(this CDUPhone oldPhone, CDUPhone newPhone)
    {
        var isFav = oldPhone.CDUIsFavoriteContact;
        var isNewFav = newPhone.CDUIsFavoriteContact;
        // CountryCodeOfPrefix is not compared, so a change to that field alone leaves the phone
        // counted as unchanged.
        if (isFav != isNewFav
            || oldPhone.CDUContactId != newPhone.CDUContactId
            || (oldPhone.PhoneNumber != newPhone.PhoneNumber
                || oldPhone.PhonePrefix != newPhone.PhonePrefix
                || oldPhone.PhoneType != newPhone.PhoneType)
        )
        {
            return false;
        }

        return true;
    }

    public static CDUAddressData CloneAddressData(this CDUAddressData cdu)
    {
        return new CDUAddressData
        {
            AddressCity = cdu.AddressCity,
            AddressCountry = cdu.AddressCountry,
            AddressNumber = cdu.AddressNumber,
            AddressStreet = cdu.AddressStreet,
            AddressZipCode = cdu.AddressZipCode,
            ZipCodeId = cdu.ZipCodeId,
            HasResidenceCertificat = cdu.HasResidenceCertificat,
            HasTaxDeclaration = cdu.HasTaxDeclaration,
            IsMailConvention = cdu.IsMailConvention,
            AddressCountryId = cdu.AddressCountryId,
        };
    }

    public static bool IsSameAddressData(this CDUAddressData oldAddressData, CDUAddressData newAddressData) =>
        oldAddressData.AddressCity == newAddressData.AddressCity
        && oldAddressData.AddressCountry == newAddressData.AddressCountry
        && oldAddressData.AddressNumber == newAddressData.AddressNumber
        && (oldAddressData.AddressCountryId == null ||
            newAddressData.AddressCountryId == null ||
            oldAddressData.AddressCountryId.Equals(newAddressData.AddressCountryId))
        && oldAddressData.AddressStreet == newAddressData.AddressStreet
        && oldAddressData.AddressZipCode == newAddressData.AddressZipCode
        && (oldAddressData.ZipCodeId == null ||
            newAddressData.ZipCodeId == null ||
            oldAddressData.ZipCodeId.Equals(newAddressData.ZipCodeId))
        && (oldAddressData.AddressCountryId == null ||
            newAddressData.AddressCountryId == null ||
            oldAddressData.AddressCountryId.Equals(newAddressData.AddressCountryId))
        && oldAddressData.IsMailConvention == newAddressData.IsMailConvention
        && oldAddressData.HasTaxDeclaration == newAddressData.HasTaxDeclaration
        && oldAddressData.HasResidenceCertificat == newAddressData.HasResidenceCertificat;

    /// <summary>
    /// Unlike FormatAddress, an empty number is not skipped. With number "12", street "Main St",
    /// zip "1000", city "Town" and country "Land", the result is "12 Main St, 1000 Town, Land".
    /// </summary>
    public static string FormatAccountAddress(this CDUAddressAccount address) =>
        address.AddressNumber + " " +
        address.AddressStreet + ", " +
        address.AddressZipCode + " " +
        address.AddressCity + ", " +
        address.AddressCountry;

    #endregion
}
