/*
 * Builds the rows of the onboarding summary pages. GetPostSummmary starts with a heading and the
 * professional-situation rows. Those rows are the status and occupation, the other descriptions
 * only when non-empty, and the study end date for students. A stub and a second title follow, then
 * one row per post-questionnaire answer with Ids 0 to 5. Each row pairs a freshly built question,
 * used for editing, with its answered text. GetPreSummmary turns every pre-onboarding question
 * into a row joining its proposals' response values. S builds translation keys, and
 * OoBinaryChoiceList is an answer item choosing one of several choices.
 */
using Dict = core2.Dict;

using System;
using System.Collections.Generic;
using System.Linq;

using core2.publicapi;

namespace core2
{
public class OoSummaryHelper
{
    /// <summary>
    /// responses is searched by fixed Id; selectedProfessionalData supplies the displayed
    /// descriptions.
    /// </summary>
    public static List<OoSummaryElement> GetPostSummmary(
        OOBQuestion[] responses,
        wsCDUGetProfessionnalDataListOut professionnalData,
        OOBProfessionalData selectedProfessionalData,
        List<Country> countries)
    {
        // One question object is built and reused by every professional row below, so all of those
        // rows point at the same instance.
        OoQuestionViewModel profQuest =
                OoPostQuestionnaireHelper.BuildQuestProfessionalSituation(
                    professionnalData,
                    1,
                    countries,
                    false,
                    selectedProfessionalData);
        // Status and occupation rows are always present, after the page heading and the section
        // title.
        List<OoSummaryElement> list = new List<OoSummaryElement>()
        {
            new OoSummaryHeadingElement() {
                Title = S.Common("page_title", Dict.Main),
                BigTitle = S.Questionnaire_Timer("heading2", Dict.Main),
            },
            new OoSummaryTitle() { Title = S.Summary("heading3", Dict.Main) },
            new OoSummaryEditElement() {
            Question = profQuest,
                Title = S.Summary("item_status", Dict.Main),
                Value = selectedProfessionalData.CDUProfessionalDataStatusDescription,
            },
            new OoSummaryEditElement() {
                Question = profQuest,
                Title = S.Summary("item_occupation", Dict.Main),
                Value = selectedProfessionalData.CDUProfessionalDataOccupationDescription,
            },
        };

        // Each optional professional row is appended only when its description is non-empty, in
        // this fixed order: employer, other, study country, study domain, university.
        if (!string.IsNullOrEmpty(selectedProfessionalData.CDUProfessionalDataEmployerDescription))
        {
            list.Add(new OoSummaryEditElement()
            {
                Question = profQuest,
                Title = S.Summary("item_employer", Dict.Main),
                Value = selectedProfessionalData.CDUProfessionalDataEmployerDescription,
            });
        }

        if (!string.IsNullOrEmpty(selectedProfessionalData.CDUProfessionalDataOtherDescription))
        {
            list.Add(new OoSummaryEditElement()
            {
                Question = profQuest,
                Title = S.Summary("item_other", Dict.Main),
                Value = selectedProfessionalData.CDUProfessionalDataOtherDescription,
            });
        }

        if (!string.IsNullOrEmpty(selectedProfessionalData.CDUStudyCountryDescription))
        {
            list.Add(new OoSummaryEditElement()
            {
                Question = profQuest,
                Title = S.Summary("item_study_country", Dict.Main),
                Value = selectedProfessionalData.CDUStudyCountryDescription,
            });
        }

        if (!string.IsNullOrEmpty(selectedProfessionalData.CDUStudyDomaineDescription))
        {
            list.Add(new OoSummaryEditElement()
            {
                Question = profQuest,
                Title = S.Summary("item_study_domaine", Dict.Main),
                Value = selectedProfessionalData.CDUStudyDomaineDescription,
            });
        }

        if (!string.IsNullOrEmpty(selectedProfessionalData.CDUStudyUniversity))
        {
            list.Add(new OoSummaryEditElement()
            {
                Question = profQuest,
                Title = S.Summary("item_study_university", Dict.Main),
                Value = selectedProfessionalData.CDUStudyUniversity,
            });
        }

        // The study end date row is keyed on student status rather than on an empty check.
        // ToShortDateString formats it with the current culture.
        if (selectedProfessionalData.IsStudentStatus())
        {
            list.Add(new OoSummaryEditElement()
                    {
                    Question = profQuest,
                    Title = S.Summary("item_study_end", Dict.Main),
                    Value = selectedProfessionalData.CDUStudyEndDate.ToShortDateString(),
                    });
        }

        // The stub sits between the professional rows and the second section's title.
        list.Add(new OoSummaryStub());

        list.Add(
            new OoSummaryTitle()
            {
                Title = S.Summary("heading4", Dict.Main)
            });

        // Answers are located by fixed Id: 0 here, then 1 to 5 below. Array.Find returns the first
        // element with that Id.
        OOBQuestion sourceFunds = Array.Find(responses, q => q.Id == 0);
        OoQuestionViewModel questSourceFunds = OoPostQuestionnaireHelper.BuildQuestSourceFunds(
                sourceFunds,
                1,
                false);
        // The Value lookup repeats the search for Id 0 and so finds the same element as
        // sourceFunds.
        list.Add(new OoSummaryEditElement()
        {
            Question = questSourceFunds,
                Title = S.Onboarding("of10_confirmation_c2", Dict.Main),
                Value = GetResponseValue(Array.Find(responses, q => q.Id == 0))
        });

        OOBQuestion transactionCountry = Array.Find(responses, q => q.Id == 1);
        // The found answer both seeds the edit question and supplies the displayed text via
        // GetResponseValue.
        list.Add(new OoSummaryEditElement()
        {
            Question = OoPostQuestionnaireHelper.BuildQuestTransactionCountry(transactionCountry, countries, 1, false),
                Title = S.Summary("item_country_of_transaction", Dict.Main),
                Value = GetResponseValue(transactionCountry)
        });

        // Same pattern for Id 2, and likewise for Ids 3, 4 and 5 below: one answer feeds both the
        // builder and the row's text.
        OOBQuestion luxembourgLinksQuestion = Array.Find(responses, q => q.Id == 2);
        list.Add(new OoSummaryEditElement()
        {
            Question = OoPostQuestionnaireHelper.BuildQuestLuxembourgLinks(luxembourgLinksQuestion, 1, false),
                Title = S.Summary("item_luxembourg_links", Dict.Main),
                Value = GetResponseValue(luxembourgLinksQuestion) });

        OOBQuestion telvevelChoice = Array.Find(responses, q => q.Id == 3);
        list.Add(new OoSummaryEditElement()
        {
            Question = OoPostQuestionnaireHelper.BuildQuestTelvevelChoice(telvevelChoice, 1, false),
                Title = S.Summary("item_organisation", Dict.Main),
                Value = GetResponseValue(telvevelChoice)
        });

        OOBQuestion bankTransactions = Array.Find(responses, q => q.Id == 4);
        list.Add(new OoSummaryEditElement()
        {
            Question = OoPostQuestionnaireHelper.BuildQuestBankTransactions(bankTransactions, 1, false),
                Title = S.Summary("item_payment", Dict.Main),
                Value = GetResponseValue(bankTransactions)
        });

        OOBQuestion connections = Array.Find(responses, q => q.Id == 5);
        list.Add(new OoSummaryEditElement()
        {
            Question = OoPostQuestionnaireHelper.BuildQuestConnections(connections, 1, false),
                Title = S.Summary("item_connection", Dict.Main),
                Value = GetResponseValue(connections)
        });

        return list;
    }

    /// <summary>
    /// One editable row a pre-onboarding question, showing its answered values.
    /// </summary>
    public static List<OoSummaryElement> GetPreSummmary(OoPreResponses responses, List<Country> countries)
    {
        // Each proposal contributes its response values; a null array counts as empty, and null or
        // empty strings are dropped. For example, a phone item's ["+1", "234", null] becomes "+1
        // 234". Title is the question's own label.
        return OoPreQuestionnaireHelper.GetPreOnBoardingQuestionnaire(responses, countries).Select(question => (OoSummaryElement)new OoSummaryEditElement
        {
            Question = question,
            Title = question.Label,
            Value = string.Join(" ", question.Proposals.SelectMany(item => item.GetResponseValues() ?? new string[0]).Where(value => !string.IsNullOrEmpty(value)))
        }).ToList();
    }

    /// <summary>
    /// Concatenates the Text of every selected response, adding Explanation in parentheses when
    /// RequiredExplanation is set. Each piece is followed by ", ": selected A, plus selected B with
    /// explanation x, gives "A, B (x), ", trailing separator included. With nothing selected the
    /// result is "".
    /// </summary>
    private static string GetResponseValue(OOBQuestion question)
    {
        string responseValue = "";

        question.Responses.ForEach(response =>
                {
                // The return only skips this response inside the ForEach lambda; the loop
                // continues.
                if (!response.IsSelected)
                {
                return;
                }

                if (response.RequiredExplanation)
                {
                responseValue += response.Text + " (" + response.Explanation + "), ";
                }
                else
                {
                responseValue += response.Text + ", ";
                }
                });

        return responseValue;
    }
}

/// <summary>
/// Onboarding texts, the translation key being the section and the item joined by a dot.
/// </summary>
public static class S
{
    public static string Common(string key, Dict dict) => ("common." + key).Translate(dict);
    public static string Questionnaire_Timer(string key, Dict dict) => ("questionnaire_timer." + key).Translate(dict);
    public static string Onboarding(string key, Dict dict) => ("onboarding." + key).Translate(dict);
    /// <summary>
    /// For example, Summary("heading3", dict) translates the key "summary.heading3".
    /// </summary>
    public static string Summary(string key, Dict dict) => ("summary." + key).Translate(dict);
}

public partial class OoBinaryChoiceList : OoQuestionItem
{
    public List<OoBinaryChoiceItem> Choices;

    public override string[] GetResponseValues()
    {
        // Only the first selected choice is reported, even if several are flagged.
        OoBinaryChoiceItem selectedChoice = Choices.FirstOrDefault(choice => choice.Selected);
        // With no selection this is a one-element array holding null, which GetPreSummmary then
        // drops.
        return (new[] {selectedChoice != null ? selectedChoice.Id : null});
    }

    public override bool IsCompleted()
    {
        // Complete when at least one choice is selected.
        return Choices.Exists(choice => choice.Selected);
    }

    public override OoQuestionItem Clone()
    {
        // Choices are rebuilt as new items, so selection on the clone is independent; Image is
        // shared by reference.
        return new OoBinaryChoiceList
               {
                   Id = Id,
                   Choices = Choices.Select(choice => new OoBinaryChoiceItem { Id = choice.Id, Value = choice.Value, Image = choice.Image, Selected = choice.Selected }).ToList()
               };
    }
}

/// <summary>
/// One choice's data: Id is what GetResponseValues reports, and Selected marks the pick.
/// </summary>
public class OoBinaryChoiceItem
{
    public string Id;
    public string Value;
    public SImages Image;
    public bool Selected;
}
}
