/*
 * Builds the view models for a seventeen-question pre-onboarding questionnaire and pre-fills each
 * one from previously saved answers. GetPreOnBoardingQuestionnaire reads each part of an
 * OoPreResponses object and passes it to one BuildQuest method per question, from question 1 to
 * 17. It hands the same country list to every question that offers a country choice. The builders
 * share helpers: GetCountriesForList makes a per-question list of selectable countries with the
 * saved ones marked, OrderCountriesList sorts the phone prefix list, and small label helpers turn
 * ids and yes/no values into translated text. Some questions read the answers of others: the birth
 * date label uses the civility and name, and the legal address depends on the birth country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2.publicapi;
using System.Globalization;

namespace core2
{
    public partial class OoPreQuestionnaireHelper
    {

        /// <summary>
        /// responses itself must not be null, because every argument dereferences it directly. Each
        /// nested answer object may be null thanks to the ?. accesses, and its builder then gets
        /// null and shows an empty question. Questions are added from 1 to 17 with needCount true,
        /// so each list index equals the question number minus one.
        /// </summary>
        public static List<OoQuestionViewModel> GetPreOnBoardingQuestionnaire(OoPreResponses responses, List<Country> countries)
        {
            var questionPack = new List<OoQuestionViewModel>();

            // Phone comes first even though its builder sits below the email one. Prefix, number
            // and consent come from separate nullable parts, so a missing OnboardPersInfoFort
            // leaves both prefix and number null, and BuildQuestPhone then falls back to a default
            // prefix.
            questionPack.Add(BuildQuestPhone(responses.OnboardPersInfoFort?.OnboardPersInfoFortPrefix, responses.OnboardPersInfoFort?.OnboardPersInfoFortTelNr, responses.OnboardConsent?.OnboardPersConsentPhone, countries, true));
            // OnboardPersInfoOne is a plain string, so it needs no ?. here; only the consent
            // object may be missing.
            questionPack.Add(BuildQuestEmail(responses.OnboardPersInfoOne, responses.OnboardConsent?.OnboardPersConsentMail, true));

            questionPack.Add(BuildQuestCivil(responses.OnboardPersInfoTwo, true));
            questionPack.Add(BuildQuestName(responses.OnboardPersInfoThree, true));
            questionPack.Add(BuildQuestFirstName(responses.OnboardPersInfoFour, true));
            questionPack.Add(BuildQuestBirthDate(responses.OnboardPersInfoFive, responses.OnboardPersInfoTwo, responses.OnboardPersInfoThree, true));
            questionPack.Add(BuildQuestBirthPlace(responses.OnboardPersInfoSix, countries, true));
            questionPack.Add(BuildQuestMaritalStatus(responses.OnboardPersInfoSeven, true));
            // The birth-place country from question 7 is passed as isoNativeCountry. When it
            // equals the Luxembourg ISO code, the address question gains an extra input, so a
            // change to question 7 changes the shape of question 9.
            questionPack.Add(BuildQuestLegalAddress(responses.OnboardPersInfoEight, countries, responses.OnboardPersInfoSix?.OnboardPersInfoSixCountry, true));
            // Only the saved residence string is passed; whether it is empty decides if question
            // 10 shows its encouragement block.
            questionPack.Add(BuildQuestResidence(responses.OnboardPersInfoTen, countries, true));


            questionPack.Add(BuildQuestNif(responses.OnboardPersInfoElev, true));
            questionPack.Add(BuildQuestIdDoc(responses.OnboardPersInfoTwel, true));
            questionPack.Add(BuildQuestNationality(responses.OnboardPersInfoThir, countries, true));
            questionPack.Add(BuildQuestLustrustID(responses.OnboardPersInfoFift, true));
            // Questions 15 to 17 take nullable bools, so an unanswered yes/no question arrives as
            // null and shows neither choice selected.
            questionPack.Add(BuildQuestBE(responses.OnboardPersInfoSixt, true));
            questionPack.Add(BuildQuestUSPerson(responses.OnboardPersInfoSevt, true));
            questionPack.Add(BuildQuestPolitic(responses.OnboardPersInfoEigt, true));


            return questionPack;
        }

        //Question 2
        public static OoQuestionViewModel BuildQuestEmail(string responseValue, string consentTimestamp, bool needCount = true)
        {
            // The consent timestamp arrives as text. Null or empty gives 0, and a numeric string
            // such as "1234" gives 1234. Any other text makes Convert.ToInt64 throw a
            // FormatException, which stops the whole questionnaire build.
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q2Email.Translate(Dict.Oo),
                Id = QuestionnaireIds.PreEmail,
                ConsentLbl = DictKeys.Q2Consent.Translate(Dict.Oo),
                ConsentTimestamp = string.IsNullOrEmpty(consentTimestamp) ? 0 : Convert.ToInt64(consentTimestamp),
                Count = needCount ? new OoProgression { QuestionNumber = 2, QuestionCount = 17 } : null,
                Info = DictKeys.Q2Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoInputItem{
                    // RegexErrorDictionary maps each translated error message to the patterns that
                    // trigger it, with a flag per pattern; here there is one message with one
                    // pattern flagged false.
                    RegexErrorDictionary =new Dictionary<string, Dictionary<string,bool>>{
                        { DictKeys.Q2RegexErrorCda.Translate(Dict.Oo),new Dictionary<string, bool>{{ settings.CDU_EMAIL_REGEX,false}} }},
                    PlaceHolder = DictKeys.Q2Placeholder.Translate(Dict.Oo),
                    InputType = InputType.Mail,
                    Value = responseValue
                } }
            };

            return quest;
        }

        //Question 1
        public static OoQuestionViewModel BuildQuestPhone(string prefix, string phoneNum, string consentTimestamp, List<Country> countries, bool needCount = true)
        {
            // Converts its consent timestamp the same way as the email question, with the same
            // FormatException on non-numeric text.
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q1Phone.Translate(Dict.Oo),
                Id = QuestionnaireIds.PrePhone,
                ConsentLbl = DictKeys.Q1Consent.Translate(Dict.Oo),
                ConsentTimestamp = string.IsNullOrEmpty(consentTimestamp) ? 0 : Convert.ToInt64(consentTimestamp),
                Count = needCount ? new OoProgression { QuestionNumber = 1, QuestionCount = 17 } : null,
                Info = DictKeys.Q1Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem>{ new OoPhoneItem{
                    // The prefix falls back to "00" when none is saved, so the phone item never
                    // gets a null prefix, though the number may stay null. The country list goes
                    // through OrderCountriesList rather than GetCountriesForList, so it is sorted
                    // with Luxembourg first and no saved answer is marked selected in it.
                    Id = QuestionnaireIds.PhoneNumber,
                    Prefix = prefix ?? "00",
                    RegexStr = settings.WHITELIST_PHONE,
                    DataInvalidMessage = DictKeys.Q1InvalidPhone.Translate(Dict.Oo),
                    PlaceHolder = DictKeys.Q1PHPlaceholder.Translate(Dict.Oo),
                    Label = DictKeys.Q1PHLabel.Translate(Dict.Oo),
                    Value = phoneNum,
                    CountryList = OrderCountriesList(countries)
                }}
            };

            return quest;
        }

        //Question 3
        public static OoQuestionViewModel BuildQuestCivil(string responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q3Label.Translate(Dict.Oo),
                Id = QuestionnaireIds.Civil,
                Count = needCount ? new OoProgression { QuestionNumber = 3, QuestionCount = 17 } : null,
                Proposals = new List<OoQuestionItem>{ new OoBinaryChoiceList{
                    // Each choice is selected only when the saved answer equals its id exactly, so
                    // a null or unknown answer leaves both unselected. The labels reuse the keys
                    // Q2Choice1 and Q2Choice2, which BuildQuestBirthDate also uses to phrase its
                    // label.
                    Choices = new List<OoBinaryChoiceItem>{
                        new OoBinaryChoiceItem{
                            Id = QuestionnaireIds.CivilFemale,
                            Value = DictKeys.Q2Choice1.Translate(Dict.Oo),
                            Image = SImages.GenderFemale,
                            Selected = responseValue == QuestionnaireIds.CivilFemale
                        },
                        new OoBinaryChoiceItem{
                            Id = QuestionnaireIds.CivilMale,
                            Value = DictKeys.Q2Choice2.Translate(Dict.Oo),
                            Image = SImages.GenderMale,
                            Selected =  responseValue == QuestionnaireIds.CivilMale
                        }
                    },
                }}
            };

            return quest;
        }


        //Question 4
        public static OoQuestionViewModel BuildQuestName(string responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q4Label.Translate(Dict.Oo),
                Id = QuestionnaireIds.Name,
                Count = needCount ? new OoProgression { QuestionNumber = 4, QuestionCount = 17 } : null,
                Info = DictKeys.Q4Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoInputItem{
                    // The name pattern from settings is paired with false. Question 5 reuses the
                    // same pattern with its own message, so a change to REGEX_ONBOARDING_NAME
                    // affects both name inputs.
                    RegexErrorDictionary =new Dictionary<string, Dictionary<string,bool>>{
                        { DictKeys.Q4RegexError.Translate(Dict.Oo),new Dictionary<string, bool>{{ settings.REGEX_ONBOARDING_NAME,false}} }},
                    PlaceHolder = DictKeys.Q4PlaceHolder.Translate(Dict.Oo),
                    InputType = InputType.TextFirstAutocapitalization,
                    Value = responseValue
                } }
            };

            return quest;
        }


        //Question 5
        public static OoQuestionViewModel BuildQuestFirstName(string responseValue, bool needCount = true)
        {
            // Mirrors question 4 field for field; only the dictionary keys, the id and the
            // question number differ.
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q5Label.Translate(Dict.Oo),
                Id = QuestionnaireIds.FirstName,
                Count = needCount ? new OoProgression { QuestionNumber = 5, QuestionCount = 17 } : null,
                Info = DictKeys.Q5Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoInputItem{
                    RegexErrorDictionary =new Dictionary<string, Dictionary<string,bool>>{
                        { DictKeys.Q5RegexError.Translate(Dict.Oo),new Dictionary<string, bool>{{ settings.REGEX_ONBOARDING_NAME,false}} }},
                    PlaceHolder = DictKeys.Q5PlaceHolder.Translate(Dict.Oo),
                    InputType = InputType.TextFirstAutocapitalization,
                    Value = responseValue
                } }
            };

            return quest;
        }

        //Question 6
        /// <summary>
        /// The label addresses the person by the civility and name of questions 3 and 4.
        /// </summary>
        public static OoQuestionViewModel BuildQuestBirthDate(string responseValue, string civil, string name, bool needCount = true)
        {
            // Receives the parse result below and is read only when TryParseExact succeeds.
            DateTime date;
            // Any civility other than the female id, including null or empty, yields the Q2Choice2
            // label. A person who has not answered question 3 is therefore addressed with the
            // second choice's wording.
            string civilLabel = civil == QuestionnaireIds.CivilFemale ? DictKeys.Q2Choice1.Translate(Dict.Oo) : DictKeys.Q2Choice2.Translate(Dict.Oo);
            // TranslateFormatted receives civilLabel for the "[1]" marker and name for "[2]"; name
            // is the raw answer to question 4 and may be null.
            return new OoQuestionViewModel
            {
                Label = DictKeys.Q6Label.TranslateFormatted(Dict.Oo, "[1]", civilLabel, "[2]", name),
                Id = QuestionnaireIds.BirthDate,
                Count = needCount ? new OoProgression { QuestionNumber = 6, QuestionCount = 17 } : null,
                Proposals = new List<OoQuestionItem> { new OoDatePickerItem{
                    // Only the exact dd/MM/yyyy layout parses, using the invariant culture.
                    // Anything else, including null or a year-first layout with dashes, leaves
                    // Date at DateTime.MinValue, which lies below MinDate. MaxDate is taken from
                    // SessionState.SessionDate on each build.
                    Date = DateTime.TryParseExact(responseValue, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue,
                    MinDate = new DateTime(1900, 1, 1),
                    MaxDate = SessionState.SessionDate,
                    DataInvalidMessage = DictKeys.Q6RegexError.Translate(Dict.Oo),
                    Placeholder = DictKeys.Q6Placeholder.Translate(Dict.Oo)
                } }
            };
        }

        //Question 7
        public static OoQuestionViewModel BuildQuestBirthPlace(OoQuestionSix response, List<Country> countries, bool needCount = true)
        {
            // Question 7 stores country and city in one OoQuestionSix object, and
            // GetPreOnBoardingQuestionnaire reads the same country field again for question 9. The
            // city input's pattern is paired with true, unlike the false flag on the email, name
            // and NIF patterns.
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q7Label.Translate(Dict.Oo),
                Id = QuestionnaireIds.BirthPlace,
                Count = needCount ? new OoProgression { QuestionNumber = 7, QuestionCount = 17 } : null,
                Proposals = new List<OoQuestionItem>{
                    new OoSelectItem{
                        // The saved birth country is marked through GetCountriesForList. A null
                        // response yields a selection list holding only null, which marks only
                        // countries whose identifier is null.
                        Id = QuestionnaireIds.BirthPlaceCountry,
                        Label = DictKeys.Q7CityLabel.Translate(Dict.Oo),
                        Outspread = false,
                        PlaceHolder = DictKeys.Q7CityPlaceholder.Translate(Dict.Oo),
                        ListType = OoSelectItemListTypeMenu.Country,
                        SelectableList = GetCountriesForList(countries, new List<string>{response?.OnboardPersInfoSixCountry})
                    },
                    new OoInputItem{
                        Id = QuestionnaireIds.BirthPlaceCity,
                        Label = DictKeys.Q7CountryLabel.Translate(Dict.Oo),
                        PlaceHolder = DictKeys.Q7CountryPlaceholder.Translate(Dict.Oo),
                        InputType = InputType.TextFirstAutocapitalization,
                        RegexErrorDictionary = new Dictionary<string, Dictionary<string, bool>>
                        {
                            {  DictKeys.Q7RegexError.Translate(Dict.Oo), new Dictionary<string, bool>{ { settings.BLACKLIST_CITY_ONBOARDING, true } } }
                        },
                        Value = response?.OnboardPersInfoSixCity
                    }
                }
            };

            return quest;
        }

        //Question 8
        public static OoQuestionViewModel BuildQuestMaritalStatus(string responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.MaritalStatus,
                Count = needCount ? new OoProgression { QuestionNumber = 8, QuestionCount = 17 } : null,
                Label = DictKeys.Q8Label.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem>{
                    new OoSelectItem{
                        // The six options keep a fixed order: cohabiting, married, single,
                        // separated, widowed, divorced. Each option is selected only on an exact
                        // id match with the saved answer.
                        Outspread = true,
                        SelectableList = new List<OoBaseSelectableElement>{
                            new OoSelectableElement
                            {
                                // Labels come from GetMaritalStatusLabel using the same id, so a
                                // new status also needs a case there, or its label is empty.
                                Id = MaritalStatus.Cohabiting,
                                Value = GetMaritalStatusLabel(MaritalStatus.Cohabiting),
                                Selected = responseValue == MaritalStatus.Cohabiting
                            },
                            new OoSelectableElement
                            {
                                Id = MaritalStatus.Married,
                                Value = GetMaritalStatusLabel(MaritalStatus.Married),
                                Selected = responseValue == MaritalStatus.Married
                            },
                            new OoSelectableElement
                            {
                                Id = MaritalStatus.Single,
                                Value = GetMaritalStatusLabel(MaritalStatus.Single),
                                Selected = responseValue == MaritalStatus.Single
                            },
                            new OoSelectableElement
                            {
                                Id = MaritalStatus.Separated,
                                Value = GetMaritalStatusLabel(MaritalStatus.Separated),
                                Selected = responseValue == MaritalStatus.Separated
                            },
                            new OoSelectableElement
                            {
                                Id = MaritalStatus.Widowed,
                                Value = GetMaritalStatusLabel(MaritalStatus.Widowed),
                                Selected = responseValue == MaritalStatus.Widowed
                            },
                            new OoSelectableElement
                            {
                                Id = MaritalStatus.Divorced,
                                Value = GetMaritalStatusLabel(MaritalStatus.Divorced),
                                Selected = responseValue == MaritalStatus.Divorced
                            },
                        }
                    }
                }
            };

            return quest;
        }

        //Question 9
        public static OoQuestionViewModel BuildQuestLegalAddress(OoQuestionEight response, List<Country> countries, string isoNativeCountry, bool needCount = true)
        {
            // All inputs come from GetLegalAddressProposal, so this question has four to six
            // proposals, depending on the residence and birth countries.
            var quest = new OoQuestionViewModel
            {
                Label = DictKeys.Q9Label.Translate(Dict.Oo),
                Id = QuestionnaireIds.LegalAddress,
                Count = needCount ? new OoProgression { QuestionNumber = 9, QuestionCount = 17 } : null,
                Proposals = GetLegalAddressProposal(countries, response, isoNativeCountry)
            };

            return quest;
        }

        //Question 10
        public static OoQuestionViewModel BuildQuestResidence(string responseValue, List<Country> countries, bool needCount = true)
        {
            // The encouragement block is set only while no residence is saved and becomes null
            // once responseValue is non-empty. The two info texts are joined with a '%' character
            // into one InfoBulletText string.
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.Residence,
                Count = needCount ? new OoProgression { QuestionNumber = 10, QuestionCount = 17 } : null,
                Label = DictKeys.Q10Label.Translate(Dict.Oo),
                Encouragement = !string.IsNullOrEmpty(responseValue) ? null : new OoEncouragement
                {
                    Image = OoImage.Mr,
                    Text = DictKeys.Q10EncouragementText.Translate(Dict.Oo),
                    ButtonText = DictKeys.Q10EncouragementButtonText.Translate(Dict.Oo)
                },
                InfoBulletText = DictKeys.Q10Info.Translate(Dict.Oo) + "%" + DictKeys.Q10Info2.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> {
                    new OoSelectItem
                    {
                        // The select reuses the question's own id and label, and the saved
                        // residence is marked through GetCountriesForList.
                        Id = QuestionnaireIds.Residence,
                        Label = DictKeys.Q10Label.Translate(Dict.Oo),
                        PlaceHolder = DictKeys.Q10Placeholder.Translate(Dict.Oo),
                        Outspread = false,
                        ListType = OoSelectItemListTypeMenu.Country,
                        SelectableList = GetCountriesForList(countries, new List<string>{responseValue})
                    }
                }
            };

            return quest;
        }

        //Question 11
        public static OoNIFQuestion BuildQuestNif(OoQuestionElev response, bool needCount = true)
        {
            // isSelected is true when OnboardPersInfoElevNoNif holds non-empty text, and that flag
            // drives every proposal GetNIFProposals builds. The six info texts are joined by '%'
            // into one string. Unlike the other builders, this one returns an OoNIFQuestion.
            return new OoNIFQuestion
            {
                Id = QuestionnaireIds.Nif,
                Count = needCount ? new OoProgression { QuestionNumber = 11, QuestionCount = 17 } : null,
                Label = DictKeys.Q11Label.Translate(Dict.Oo),
                InfoBulletText = DictKeys.Q11Info.Translate(Dict.Oo) + "%" + DictKeys.Q11Info2.Translate(Dict.Oo) + "%" + DictKeys.Q11Info3.Translate(Dict.Oo) + "%" + DictKeys.Q11Info4.Translate(Dict.Oo) + "%" + DictKeys.Q11Info5.Translate(Dict.Oo) + "%" + DictKeys.Q11Info6.Translate(Dict.Oo),
                Proposals = GetNIFProposals(response, !String.IsNullOrEmpty(response?.OnboardPersInfoElevNoNif))
            };

        }

        //Question 12
        public static OoQuestionViewModel BuildQuestIdDoc(string responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.IdDoc,
                Count = needCount ? new OoProgression { QuestionNumber = 12, QuestionCount = 17 } : null,
                Label = DictKeys.Q12Label.Translate(Dict.Oo),
                Info = DictKeys.Q12Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem>{ new OoBinaryChoiceList{
                    // Selection works as in question 3: the passport or identity card choice is
                    // selected on an exact id match, and neither is selected for null or any other
                    // value.
                    Choices = new List<OoBinaryChoiceItem>{
                        new OoBinaryChoiceItem{
                            Id = QuestionnaireIds.IdDocPassport,
                            Value = DictKeys.Q12Choice1.Translate(Dict.Oo),
                            Image = SImages.Passeport,
                            Selected = responseValue == QuestionnaireIds.IdDocPassport
                        },
                        new OoBinaryChoiceItem{
                            Id = QuestionnaireIds.IdDocIDCard,
                            Value = DictKeys.Q12Choice2.Translate(Dict.Oo),
                            Image = SImages.IdCard,
                            Selected =  responseValue == QuestionnaireIds.IdDocIDCard
                        }
                    },
                }}
            };

            return quest;
        }

        //Question 13
        public static OoQuestionViewModel BuildQuestNationality(OoQuestionThir response, List<Country> countries, bool needCount = true)
        {
            // Both nationality selects come from GetNationalityProposals, which keeps the second
            // list from offering the saved first nationality.
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.Nationality,
                Count = needCount ? new OoProgression { QuestionNumber = 13, QuestionCount = 17 } : null,
                Label = DictKeys.Q13Label.Translate(Dict.Oo),
                Info = DictKeys.Q13Info.Translate(Dict.Oo),
                Proposals = GetNationalityProposals(response, countries)
            };

            return quest;
        }


        //Question 14
        public static OoQuestionViewModel BuildQuestLustrustID(string responseValue, bool needCount = true)
        {
            // A plain text input with no RegexErrorDictionary, unlike the other free-text inputs,
            // so only the saved value is pre-filled.
            return new OoQuestionViewModel
            {
                Id = QuestionnaireIds.LuxtrustID,
                Count = needCount ? new OoProgression { QuestionNumber = 14, QuestionCount = 17 } : null,
                Label = DictKeys.Q14Label.Translate(Dict.Oo),
                Info = DictKeys.Q14Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoInputItem{
                    PlaceHolder = DictKeys.Q14Placeholder.Translate(Dict.Oo),
                    InputType = InputType.Text,
                    Value = responseValue
                } }
            };
        }

        //Question 16
        public static OoQuestionViewModel BuildQuestUSPerson(bool? responseValue, bool needCount = true)
        {
            return new OoQuestionViewModel
            {
                Id = QuestionnaireIds.USPerson,
                Count = needCount ? new OoProgression { QuestionNumber = 16, QuestionCount = 17 } : null,
                Label = DictKeys.Q16Label.Translate(Dict.Oo),
                Info = DictKeys.Q16Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoBinaryChoiceList {
                    // Builds yes and no from true and false. Each id is the lower-case text of the
                    // bool, "true" or "false", matching the ids written out in questions 15 and
                    // 17. Selected compares the nullable answer with each choice, so null selects
                    // neither.
                    Choices = new List<bool> { true, false }.ConvertAll(choice => new OoBinaryChoiceItem {
                        Id = choice.ToString().ToLower(),
                        Value = GetYesNoLabel(choice),
                        Image = choice ? SImages.Yes : SImages.No,
                        Selected = responseValue == choice
                    })
                } }
            };
        }

        //Question 15
        public static OoQuestionViewModel BuildQuestBE(bool? responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.BE,
                Count = needCount ? new OoProgression { QuestionNumber = 15, QuestionCount = 17 } : null,
                Label = DictKeys.Q15Label.Translate(Dict.Oo),
                Info = DictKeys.Q15Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoBinaryChoiceList {
                    Choices = new List<OoBinaryChoiceItem>{
                        new OoBinaryChoiceItem{
                            // Written out choice by choice, but the result matches question 16's
                            // ConvertAll form: ids "true" and "false", with yes first.
                            Id = true.ToString().ToLower(),
                            Value = GetYesNoLabel(true),
                            Image = SImages.Yes,
                            Selected =  responseValue == true
                        },
                        new OoBinaryChoiceItem{
                            Id = false.ToString().ToLower(),
                            Value = GetYesNoLabel(false),
                            Image = SImages.No,
                            Selected = responseValue == false
                        }
                    },
                }
                }
            };

            return quest;
        }

        //Question 17
        public static OoQuestionViewModel BuildQuestPolitic(bool? responseValue, bool needCount = true)
        {
            var quest = new OoQuestionViewModel
            {
                Id = QuestionnaireIds.Politic,
                Count = needCount ? new OoProgression { QuestionNumber = 17, QuestionCount = 17 } : null,
                Label = DictKeys.Q17Label.Translate(Dict.Oo),
                Info = DictKeys.Q17Info.Translate(Dict.Oo),
                Proposals = new List<OoQuestionItem> { new OoBinaryChoiceList {
                    // As the last question its progression reads 17 of 17. The choices follow the
                    // same true-then-false pattern as questions 15 and 16, and null selects
                    // neither.
                    Choices = new List<OoBinaryChoiceItem>{
                        new OoBinaryChoiceItem{
                            Id = true.ToString().ToLower(),
                            Value = GetYesNoLabel(true),
                            Image = SImages.Yes,
                            Selected = responseValue == true
                        },
                        new OoBinaryChoiceItem{
                            Id = false.ToString().ToLower(),
                            Value = GetYesNoLabel(false),
                            Image = SImages.No,
                            Selected = responseValue == false
                        }
                    },
                }
                }
            };

            return quest;
        }

        /// <summary>
        /// Country, city, street and number; a residence in Luxembourg adds its postal code and a
        /// person born in Luxembourg the residence date, as OoQuestionEight.NeedRefresh expects.
        /// </summary>
        public static List<OoQuestionItem> GetLegalAddressProposal(List<Country> countries, OoQuestionEight response, string isoNativeCountry)
        {
            // The country select always comes first, and its id comes from OoQuestionEight rather
            // than QuestionnaireIds.
            var items = new List<OoQuestionItem>{ new OoSelectItem{
                Id = OoQuestionEight.RESIDENCE_SELECT_ID,
                Label = DictKeys.Q9CountryLabel.Translate(Dict.Oo),
                ListType = OoSelectItemListTypeMenu.Country,
                Outspread = false,
                SelectableList = GetCountriesForList(countries, new List<string>{ response?.OnboardPersInfoEightCountry })
            } };
            // The zip code input is added only when the saved residence country equals the
            // Luxembourg ISO code. A null response makes the left side null, so it then matches
            // only if that code is itself null.
            if (response?.OnboardPersInfoEightCountry == Country.LUXEMBOURG.ISO)
            {
                // Uses a numeric input type, unlike the text inputs for city, street and number
                // that follow.
                items.Add(new OoInputItem { Id = Constants.RESIDENCE_COUNTRIE_INPUT_ID, Label = DictKeys.Q9ZipCodeLabel.Translate(Dict.Oo), InputType = InputType.Number, Value = response.OnboardPersInfoEightZipCode });
            }
            // City, street and number are always added in that order after the optional zip code.
            // Each reads its value with ?., so a null response leaves them empty.
            items.Add(new OoInputItem { Id = QuestionnaireIds.LegalAddressCity, Label = DictKeys.Q9CityLabel.Translate(Dict.Oo), InputType = InputType.TextFirstAutocapitalization, Value = response?.OnboardPersInfoEightCity });
            items.Add(new OoInputItem { Id = QuestionnaireIds.LegalAddressStreet, Label = DictKeys.Q9StreetLabel.Translate(Dict.Oo), InputType = InputType.TextFirstAutocapitalization, Value = response?.OnboardPersInfoEightStreet });
            items.Add(new OoInputItem { Id = QuestionnaireIds.LegalAddressNumber, Label = DictKeys.Q9NumberLabel.Translate(Dict.Oo), InputType = InputType.Text, Value = response?.OnboardPersInfoEightNumber });
            // isoNativeCountry is the birth country from question 7, not the residence country;
            // when it matches Luxembourg, a residence-date input is appended last. Example: a
            // Luxembourg residence with a birth elsewhere gives five items (country, zip, city,
            // street, number), and Luxembourg for both gives six.
            if (isoNativeCountry == Country.LUXEMBOURG.ISO)
            {
                items.Add(new OoInputItem { Id = Constants.POSTAL_CODE_INPUT_ID, Label = DictKeys.Q9ResidenceDateLabel.Translate(Dict.Oo), InputType = InputType.Text, Value = response?.OnboardPersInfoEightResidenceDate });
            }
            return items;
        }

        //Tools
        public static List<OoQuestionItem> GetNationalityProposals(OoQuestionThir question, List<Country> countries)
        {
            // An extra bookmarked entry labelled with the Q13Other text. It is selected whenever
            // no second nationality is saved, including when question is null.
            var other = new Country { IsBookmarked = true, Name = DictKeys.Q13Other.Translate(Dict.Oo), Selected = string.IsNullOrEmpty(question?.OnboardPersInfoThirNatTwo) };
            // The first list marks only the saved first nationality.
            var nationallist = GetCountriesForList(countries, new List<string> { question?.OnboardPersInfoThirNatOne });
            // The second list starts from its own set of clones, with the saved second nationality
            // marked.
            var nationalistMinus = GetCountriesForList(countries, new List<string> { question?.OnboardPersInfoThirNatTwo });

            // Appended after all countries, so the extra entry always ends the second list.
            nationalistMinus.Add(other);

            // Removes the first nationality from the second list by identifier so the same country
            // is not offered twice. FindIndex finds only the first match, and a result of -1
            // leaves the list unchanged. Example: first nationality A with no second gives a first
            // list with A selected, and a second list of every country except A followed by the
            // selected extra entry.
            if (!string.IsNullOrEmpty(question?.OnboardPersInfoThirNatOne))
            {
                var natOneIndex = nationalistMinus.FindIndex(gcb => gcb.GetIdentifier() == question?.OnboardPersInfoThirNatOne);
                if (natOneIndex >= 0)
                    nationalistMinus.RemoveAt(natOneIndex);
            }

            return new List<OoQuestionItem>{ new OoSelectItem{
                        Id = QuestionnaireIds.Nationality1,
                        Label = DictKeys.Q13FirstNationality.Translate(Dict.Oo),
                        PlaceHolder = DictKeys.Q13FirstNationalityPlaceholder.Translate(Dict.Oo),
                        ListType = OoSelectItemListTypeMenu.Country,
                        Outspread = false,
                        SelectableList = nationallist
                    },
                    new OoSelectItem
                    {
                        Id = QuestionnaireIds.Nationality2,
                        Label = DictKeys.Q13SecondNationality.Translate(Dict.Oo),
                        PlaceHolder = DictKeys.Q13Other.Translate(Dict.Oo),
                        ListType = OoSelectItemListTypeMenu.Country,
                        Outspread = false,
                        SelectableList = nationalistMinus
                    }};
        }

        /// <summary>
        /// Returns two proposals when isSelected is false and three when it is true; the flag comes
        /// from BuildQuestNif.
        /// </summary>
        public static List<OoQuestionItem> GetNIFProposals(OoQuestionElev quest, bool isSelected)
        {
            var items = new List<OoQuestionItem>();
            // When isSelected is true, the NIF input is disabled and its value is set to null, so
            // a saved NIF is not shown beside a no-NIF answer. Otherwise it shows
            // OnboardPersInfoElev and stays enabled.
            var nif = new OoInputItem
            {
                Id = QuestionnaireIds.Nif,
                RegexErrorDictionary = new Dictionary<string, Dictionary<string, bool>> { { DictKeys.Q11RegexError1.Translate(Dict.Oo), new Dictionary<string, bool> { { settings.WHITELIST_PHONE, false } } } },
                PlaceHolder = DictKeys.Q11Placeholder.Translate(Dict.Oo),
                InputType = InputType.Text,
                Value = !isSelected ? quest?.OnboardPersInfoElev : null,
                IsEnabled = !isSelected
            };

            items.Add(nif);

            // A single-option select with CanUnselect set. Its one element takes the
            // Q11RegexError1 text as its value and has its Selected flag copied from isSelected.
            items.Add(new OoSelectItem
            {
                Id = QuestionnaireIds.NifNoNif,
                Outspread = true,
                CanUnselect = true,
                SelectableList = new List<OoBaseSelectableElement>{
                        new OoSelectableElement{
                        Value = DictKeys.Q11RegexError1.Translate(Dict.Oo),
                        Selected = isSelected}
                    }
            });

            // The free-text input for the no-NIF text exists only when isSelected is true. Its
            // pattern is the accented-alphabet whitelist from settings, paired with false.
            if (isSelected)
            {
                items.Add(new OoInputItem
                {
                    Id = QuestionnaireIds.NifNoNifText,
                    PlaceHolder = DictKeys.Q11Placeholder2.Translate(Dict.Oo),
                    InputType = InputType.TextFirstAutocapitalization,
                    RegexErrorDictionary = new Dictionary<string, Dictionary<string, bool>> { { DictKeys.Q11RegexError2.Translate(Dict.Oo), new Dictionary<string, bool> { { settings.WHITELIST_ALPHABET_WITH_ACCENTS, false } } } },
                    Value = isSelected ? quest?.OnboardPersInfoElevNoNif : null,
                });
            }
            return items;
        }

        //Tools
        public static List<OoBaseSelectableElement> GetCountriesForList(List<Country> toCopy, List<string> selectedCountries)
        {
            // Each country is passed through Clone and cast back to Country, and the marks below
            // are set on those Clone results in the returned list. Every country question calls
            // this with the same source list. A null toCopy makes Select throw
            // ArgumentNullException.
            var itemlist = new List<OoBaseSelectableElement>(toCopy.Select((c) => (Country)c.Clone()).ToList());

            // A null or empty selection list skips marking. A list holding only null, as callers
            // build from a missing answer, still enters the loop, and Contains then matches only
            // items whose identifier is null.
            if (selectedCountries != null && selectedCountries.Count > 0)
            {
                foreach (var country in itemlist)
                {
                    // Matching uses GetIdentifier with exact string equality. This loop only ever
                    // sets Selected to true; items that do not match keep whatever Selected value
                    // Clone produced.
                    if (selectedCountries.Contains(country.GetIdentifier()))
                    {
                        country.Selected = true;
                    }
                }
            }
            return itemlist;
        }

        /// <summary>
        /// Only true returns the yes label; false and null both return the no label. Questions 15,
        /// 16 and 17 share these Q15 keys.
        /// </summary>
        public static string GetYesNoLabel(bool? value)
        {
            if (value.HasValue)
            {
                if (value.Value)
                    return DictKeys.Q15LabelYes.Translate(Dict.Oo);
            }
            return DictKeys.Q15LabelNo.Translate(Dict.Oo);
        }

        /// <summary>
        /// Compares the id with each of the six MaritalStatus ids in turn and returns the matching
        /// translated label. An unknown or null id returns an empty string instead of throwing.
        /// </summary>
        public static string GetMaritalStatusLabel(string id)
        {
            if (id == MaritalStatus.Single)
            {
                return DictKeys.Q8StatusSingle.Translate(Dict.Oo);
            }

            if (id == MaritalStatus.Married)
            {
                return DictKeys.Q8StatusMaried.Translate(Dict.Oo);
            }

            if (id == MaritalStatus.Divorced)
            {
                return DictKeys.Q8StatusDivorced.Translate(Dict.Oo);
            }

            if (id == MaritalStatus.Cohabiting)
            {
                return DictKeys.Q8StatusCohabiting.Translate(Dict.Oo);
            }

            if (id == MaritalStatus.Separated)
            {
                return DictKeys.Q8StatusSeparated.Translate(Dict.Oo);
            }

            if (id == MaritalStatus.Widowed)
            {
                return DictKeys.Q8StatusWidowed.Translate(Dict.Oo);
            }

            return string.Empty;
        }

        /// <summary>
        /// Sorts by three keys in turn: the Luxembourg ISO code from settings first, then
        /// bookmarked countries, then Name. Example: Belgium, bookmarked France and Luxembourg come
        /// out as Luxembourg, France, Belgium. Returns a new list, and a null countries argument
        /// makes OrderBy throw ArgumentNullException.
        /// </summary>
        public static List<Country> OrderCountriesList(List<Country> countries)
        {
            return countries.OrderBy((arg) =>
            {
                if (arg.ISO == settings.LUXEMBOURG_ISO)
                    return 0;

                return 1;
            }).ThenBy((arg) =>
            {
                if (arg.IsBookmarked)
                    return 0;
                return 1;
            }).ThenBy((arg) => arg.Name).ToList();
        }

    }
}
