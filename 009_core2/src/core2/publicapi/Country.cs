/*
 * Defines selectable address elements (country, city, street), each of which reports an identifier
 * and a display label and can copy itself. Alongside them are plain request and response shapes
 * for public-API calls. Responses derive from rsPublicResponse and add their own payload; the rest
 * are data holders with no behavior.
 */
using System;
using System.Collections.Generic;

namespace core2.publicapi
{
    public class Country : OoBaseSelectableElement, ICloneable
    {
        /// <summary>
        /// Shared instance with only ISO filled in, so Name and PhoneCode stay null. Changing its
        /// settable properties changes it for every user of the field.
        /// </summary>
        public static readonly Country LUXEMBOURG = new Country { ISO = settings.LUXEMBOURG_ISO };

        public string ISO { get; set; }

        public string Name { get; set; }

        public string PhoneCode { get; set; }

        public bool IsBookmarked { get; set; }

        /// <summary>
        /// Copies all four own properties plus Selected into a new Country; since strings are
        /// immutable, the copy shares no mutable state with the original.
        /// </summary>
        public object Clone()
        {
            return new Country
            {
                ISO         = ISO,
                Name        = Name,
                PhoneCode   = PhoneCode,
                IsBookmarked = IsBookmarked,
                Selected     = Selected
            };
        }

        /// <summary>
        /// Delegates to Clone, so both ways of copying give the same result.
        /// </summary>
        public override OoBaseSelectableElement Copy()
        {
            return Clone() as Country;
        }

        /// <summary>
        /// The identifier is ISO, so a country with no code set yields null.
        /// </summary>
        public override string GetIdentifier()
        {
            return ISO;
        }

        public override string GetValueLabel()
        {
            return Name;
        }
    }

    /// <summary>
    /// City, identified by ZipCode. Its copy leaves the Streets list out.
    /// </summary>
    public class City : OoBaseSelectableElement
    {
        public override OoBaseSelectableElement Copy()
        {
            return new City
            {
                ZipCode     = ZipCode,
                Name        = Name,
                Selected    = Selected
            };
        }

        public string ZipCode { get; set; }

        public string Name { get; set; }

        public List<Street> Streets { get; set; }

        public override string GetIdentifier()
        {
            return ZipCode;
        }

        public override string GetValueLabel()
        {
            return Name;
        }
    }

    public class Street : OoBaseSelectableElement
    {
        public string Name { get; set; }
        
        public string StreetType { get; set; }
        
        public override OoBaseSelectableElement Copy()
        {
            return new Street
            {
                Name        = Name,
                Selected    = Selected,
                StreetType  = StreetType
            };
        }

        /// <summary>
        /// A street has no separate key: its identifier is the same text as its label, so two
        /// streets with equal type and name cannot be told apart by identifier.
        /// </summary>
        public override string GetIdentifier()
        {
            return GetValueLabel();
        }

        public override string GetValueLabel()
        {
            // StreetType and Name are joined with a string-table separator. C# concatenation turns
            // a null part into empty text, and Trim removes whitespace left at either end.
            return (StreetType + StringTable.GetString(98119) + Name).Trim();
        }
    }

    public class rsOoWordBookOut : rsPublicResponse
    {
        /// <summary>
        /// Translations arrive as a key-to-text dictionary.
        /// </summary>
        public Dictionary<string, string> Translations { get; set; }
    }

    public class ooTranslation
    {
        public string Key { get; set; }

        public string Traduction { get; set; }
    }

    public class rsOperationResultOut : rsPublicResponse
    {
        /// <summary>
        /// RefusedReason accompanies Success, and subclasses such as OoSMSValidationResult reuse
        /// both.
        /// </summary>
        public bool Success { get; set; }
        public string RefusedReason { get; set; }
    }

    public class OOPackage
    {
        public string Code { get; set; }
        public string Key { get; set; }
        public string Label { get; set; }
        public string ImageURL { get; set; }
        public string Description { get; set; }
        public string Subtitle { get; set; }
        public double Price { get; set; }
        public string Comment { get; set; }
        public List<string> InfoListing { get; set; }
        public string Footnote { get; set; }
    }

    public class rsOoGetPackages : rsPublicResponse
    {
        public List<OOPackage> Packages { get; set; }
    }

    public class OoSMSTokenRequest
    {
        public string Telephone { get; set; }

        public string ContextName { get; set; }
    }

    public class OoSMSValidationResult : rsOperationResultOut
    {
        /// <summary>
        /// Adds the token key to the inherited success and refusal fields.
        /// </summary>
        public string TokenKey { get; set; }
    }

    public class AppEvent
    {
        public string Type { get; set; }
        public string BoardingId { get; set; }
        public DateTime EventDate { get; set; }
        public string Language { get; set; }
        public string MobileId { get; set; }
        public IEnumerable<AppEventProperty> Properties { get; set; }
    }

    public class OoPostReponses
    {
        /// <summary>
        /// Each key constant equals the name of the property it pairs with; for example,
        /// OoQuestionOneKey is "OnboardPersInfoOne", matching the OnboardPersInfoOne property.
        /// </summary>
        public const string OoQuestionOneKey = "OnboardPersInfoOne";
        public const string OoQuestionTwoKey = "OnboardPersInfoTwo";
        public const string OoQuestionThreeKey = "OnboardPersInfoThree";
        public const string OoQuestionFourKey = "OnboardPersInfoFour";
        public const string OoQuestionFiveKey = "OnboardPersInfoFive";
        public const string OoQuestionSixKey = "OnboardPersInfoSix";
        public const string OoQuestionSevenKey = "OnboardPersInfoSeven";

        public string OnboardPersInfoOne { get; set; }
        public string OnboardPersInfoTwo { get; set; }
        public string OnboardPersInfoThree { get; set; }
        public string OnboardPersInfoFour { get; set; }
        public string OnboardPersInfoFive { get; set; }
        public string OnboardPersInfoSix { get; set; }
        public string OnboardPersInfoSeven { get; set; }
    }
}
