/*
 * Turns the server's post-onboarding survey into an ordered list of question view models. The
 * professional situation question comes first as number 1. Each server question with Id 0 to 5
 * follows as number Id + 2, out of a total of the server questions plus one. The per-question
 * builders share BuildGenericPostQuestionProposals, which can put free-text explanation inputs
 * under MoreExplanationID ahead of a multi-select list. UpdateProposals later adds or removes that
 * input in place as selections change. The professional situation proposals chain a status list to
 * the occupations linked to the saved status.
 */
using core2.publicapi;
using System.Collections.Generic;
using System.Linq;

namespace core2
{
    public partial class OoPostQuestionnaireHelper
    {
        public const string ProfDataQuestID = "PROF_DATA_ID";
        public const string MoreExplanationID = "MORE_EXPLANATION_ID";
        public const string OtherOccupationID = "000";
        public const string OtherEmployerID = "000000";
        public const string StudentOccupationId = "201";
        public const string ApprenticeOccupationId = "274";
        /// <summary>
        /// The professional situation first, then the server's questions, numbered on from it.
        /// </summary>
        public static List<OoQuestionViewModel> GetPostOnBoardingQuestionnaire(wsOOBGetPostOnBoardingSurveyOut survey, List<Country> countries)
        {
            // A null survey array gives a list holding only the professional situation question.
            OOBQuestion[] questions = survey.Survey ?? new OOBQuestion[0];
            // One extra slot covers the professional situation question, so six server questions
            // give a QuestionCount of 7. The length is taken before unknown Ids are filtered out,
            // so such questions are counted too.
            int maxCount = questions.Length + 1;
            var list = new List<OoQuestionViewModel> { BuildQuestProfessionalSituation(survey.ProfessionalData, maxCount, countries) };
            // BuildPostQuestion returns null for unrecognised Ids, and the Where drops those. The
            // remaining questions keep the server's order.
            list.AddRange(questions.Select(question => BuildPostQuestion(question, countries, survey.ProfessionalData, maxCount)).Where(question => question != null));
            return list;
        }

        public static OoQuestionViewModel BuildPostQuestion(OOBQuestion question, List<Country> countries, wsCDUGetProfessionnalDataListOut professionnalData, int maxCount)
        {
            OoQuestionViewModel questionViewModel;
            // Dispatches on the numeric Id. Any Id outside 0 to 5 gives null.
            switch (question.Id)
            {
                //question = Origines des fonds
                case 0:
                    questionViewModel = BuildQuestSourceFunds(question, maxCount);
                    break;
                //question = Pays d'origines des transactions
                case 1:
                    questionViewModel = BuildQuestTransactionCountry(question, countries, maxCount);
                    break;
                //question = Liens avec le Lux
                case 2:
                    questionViewModel = BuildQuestLuxembourgLinks(question, maxCount);
                    break;
                //question = Choix de la banque
                case 3:
                    questionViewModel = BuildQuestTelvevelChoice(question, maxCount);
                    break;
                //question = Opérations banquaires importantes
                case 4:
                    questionViewModel = BuildQuestBankTransactions(question, maxCount);
                    break;
                //question = Connexions
                case 5:
                    questionViewModel = BuildQuestConnections(question, maxCount);
                    break;
                default:
                    questionViewModel = null;
                    break;
            }
            return questionViewModel;
        }

        //The question regarding the user's Professional Situation
        public static OoQuestionViewModel BuildQuestProfessionalSituation(
            wsCDUGetProfessionnalDataListOut professionnalData,
            int maxCount,
            List<Country> countries,
            bool needCount = true,
            OOBProfessionalData professionalDataResponse = null)
        {
            // This question is always number 1. With needCount false, Count is null. A given
            // professionalDataResponse preselects the saved status and occupation.
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Label = StringTable.GetString(45377).Translate(Dict.Main),
                Id = OoPostQuestionnaireHelper.ProfDataQuestID,
                Count = needCount ? new OoProgression { QuestionNumber = 1, QuestionCount = maxCount } : null,
                Proposals = BuildQuestProfessionalSituationProposals(professionnalData, countries, professionalDataResponse)
            };
            return questionViewModel;
        }

        /// <summary>
        /// Every question builder here follows the same shape: the server's text as Label, the Id
        /// as a string, and an optional progression.
        /// </summary>
        public static OoQuestionViewModel BuildQuestSourceFunds(OOBQuestion question, int maxCount, bool needCount = true)
        {
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Label = question.Question,
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Proposals = BuildGenericPostQuestionProposals(question, true)
            };

            return questionViewModel;
        }

        public static OoQuestionViewModel BuildQuestTransactionCountry(OOBQuestion question, List<Country> countries, int maxCount, bool needCount = true)
        {
            // Collects the values of responses marked selected, so the country list can show them
            // as chosen. A null AvailableResponses makes ToList throw.
            var selectedResponse = question.AvailableResponses.ToList().Where(response => response.IsSelected).Select(response => response.Value).ToList();

            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Label = question.Question,
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Proposals = new List<OoQuestionItem>
                {
                    new OoMultipleSelectItem
                    {
                        // Unlike the generic builders, which pass true, this single country picker
                        // starts collapsed. Its proposals contain no explanation input.
                        Outspread = false,
                        Label = StringTable.GetString(85962).Translate(Dict.Main),
                        PlaceHolder = StringTable.GetString(85029).Translate(Dict.Main),
                        ListType= OoSelectItemListTypeMenu.Country,
                        SelectableList= OoPreQuestionnaireHelper.GetCountriesForList(countries, selectedResponse)
                    }
                }
            };

            return questionViewModel;
        }

        public static OoQuestionViewModel BuildQuestLuxembourgLinks(OOBQuestion question, int maxCount, bool needCount = true)
        {
            // Built exactly like BuildQuestSourceFunds. Only the server question differs.
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Label = question.Question,
                Proposals = BuildGenericPostQuestionProposals(question, true)
            };
            return questionViewModel;
        }

        public static OoQuestionViewModel BuildQuestTelvevelChoice(OOBQuestion question, int maxCount, bool needCount = true)
        {
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Label = question.Question,
                Proposals = BuildGenericPostQuestionProposals(question, true)
            };
            return questionViewModel;
        }

        public static OoQuestionViewModel BuildQuestBankTransactions(OOBQuestion question, int maxCount, bool needCount = true)
        {
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Label = question.Question,
                Proposals = BuildGenericPostQuestionProposals(question, true)
            };
            return questionViewModel;
        }

        public static OoQuestionViewModel BuildQuestConnections(OOBQuestion question, int maxCount, bool needCount = true)
        {
            OoQuestionViewModel questionViewModel = new OoQuestionViewModel
            {
                Id = question.Id.ToString(),
                Count = needCount ? new OoProgression
                {
                    QuestionNumber = question.Id + 2,
                    QuestionCount = maxCount
                } : null,
                Label = question.Question,
                Proposals = BuildGenericPostQuestionProposals(question, true)
            };
            return questionViewModel;
        }

        public static List<OoQuestionItem> BuildGenericPostQuestionProposals(OOBQuestion question, bool outspread)
        {
            List<OoQuestionItem> questionItems = new List<OoQuestionItem>();
            // Finds the first response that both requires an explanation and already has one. Its
            // text pre-fills the input.
            var response = question.AvailableResponses.FirstOrDefault(x => x.RequiredExplanation && !string.IsNullOrEmpty(x.Explanation));
            // Explanation inputs are added only for question Id 0. For any other question, the
            // list holds just the multi-select item.
            if (response != null && question.Id == 0)
            {
                questionItems.Add(new OoInputItem
                {
                    Id = MoreExplanationID,
                    Label = StringTable.GetString(85019).Translate(Dict.Main),
                    InputType = InputType.Text,
                    Value = response.Explanation
                });
            }

            // This check is independent of the one above, so question 0 can get two inputs sharing
            // MoreExplanationID. This one is filled from ExplanationRequired and shows a
            // placeholder.
            if (question.HasMoreExplanation && question.Id == 0)
            {
                questionItems.Add(new OoInputItem
                {
                    Id = MoreExplanationID,
                    Label = StringTable.GetString(85019).Translate(Dict.Main),
                    PlaceHolder = StringTable.GetString(85109).Translate(Dict.Main),
                    InputType = InputType.Text,
                    Value = question.ExplanationRequired
                });
            }
            // The multi-select item always comes last, after any inputs.
            questionItems.Add(new OoMultipleSelectItem
            {
                Outspread = outspread,
                SelectableList = BuildPostOnboardingOutspreadList(question.AvailableResponses)
            });
            return questionItems;
        }

        public static List<OoBaseSelectableElement> BuildPostOnboardingOutspreadList(OOBResponse[] responses)
        {
            // The response's Value becomes the element Id and its Text becomes the shown value.
            // RequiredExplanation becomes HasMoreExplanation, which UpdateProposals checks.
            return responses.Select(response => (OoBaseSelectableElement)new OoSelectableElement
            {
                Id = response.Value,
                Value = response.Text,
                Selected = response.IsSelected,
                HasMoreExplanation = response.RequiredExplanation
            }).ToList();
        }

        /// <summary>
        /// The status, the occupations the chosen status links to, and the free description when
        /// the occupation is the "other" entry.
        /// </summary>
        private static List<OoQuestionItem> BuildQuestProfessionalSituationProposals(wsCDUGetProfessionnalDataListOut professionnalData, List<Country> countries, OOBProfessionalData response)
        {
            // With no saved response, statusId is null, so no saved value preselects a status and
            // the "other" description is skipped.
            string statusId = response?.CDUProfessionalDataStatusId;
            var items = new List<OoQuestionItem>
            {
                new OoSelectItem
                {
                    // A null status list gives an empty selection list instead of failing.
                    Id = QuestionnaireIds.ProfessionalStatus,
                    ListType = OoSelectItemListTypeMenu.Status,
                    SelectableList = (professionnalData?.cduProfessionalDataStatusList ?? new CDUStatus[0]).Select(status => (OoBaseSelectableElement)new OoSelectableElement { Id = status.key.key, Value = status.value, Selected = status.key.key == statusId }).ToList()
                }
            };
            // Only the first occupation group whose statusKey equals the saved status is used.
            // With no match, or no linked occupations, no occupation item is added.
            CDUOccupationsOfStatus occupations = professionnalData?.cduProfessionalDataOccupationList?.FirstOrDefault(linked => linked.statusKey == statusId);
            if (occupations?.linkedOccupations != null)
            {
                items.Add(new OoSelectItem
                {
                    Id = QuestionnaireIds.Occupation,
                    SelectableList = occupations.linkedOccupations.Select(occupation => (OoBaseSelectableElement)new OoSelectableElement { Id = occupation.key.key, Value = occupation.value, Selected = occupation.key.key == response?.CDUProfessionalDataOccupationId }).ToList()
                });
            }
            // The free description input appears only when the saved occupation is
            // OtherOccupationID "000". A null response fails this test, so response is not null
            // inside.
            if (response?.CDUProfessionalDataOccupationId == OtherOccupationID)
            {
                items.Add(new OoInputItem { Id = OoQuestionnaireHelper.SituationProDescriptionID, InputType = InputType.Text, Value = response.CDUProfessionalDataOtherDescription });
            }
            return items;
        }

        public static List<OoQuestionItem> UpdateProposals(List<OoQuestionItem> previousProposals, bool questionHasMoreExplanation)
        {
            // proposals is the same list object as previousProposals, so the caller's list is
            // changed in place and also returned.
            var proposals = previousProposals;
            var inputItem = previousProposals.Find(x => x.Id == MoreExplanationID);
            // Expects the multi-select item at index 0. When index 0 is not an
            // OoMultipleSelectItem, the list is returned unchanged. An empty list throws on the
            // index.
            var selectItem = previousProposals[0] as OoMultipleSelectItem;
            if (selectItem != null)
            {
                var selectableList = selectItem.SelectableList;
                // Looks for an element that is both selected and flagged as needing more
                // explanation.
                var elementThatHasMore = selectableList.Find(x => (x as OoSelectableElement)?.Selected == true && (x as OoSelectableElement)?.HasMoreExplanation == true);
                if (inputItem != null)
                {
                    // Removes the input only when neither the question nor any selected answer
                    // still needs it. For example, deselecting the only such answer on a question
                    // without more explanation removes it.
                    if (!questionHasMoreExplanation && elementThatHasMore == null)
                    {
                        proposals.Remove(inputItem);
                    }
                }
                else
                {
                    // Adds the input when the question or a selected answer needs one and none
                    // exists yet. It starts without a value and uses a different label text from
                    // the one the builder uses.
                    if (questionHasMoreExplanation || elementThatHasMore != null)
                    {
                        // The added input uses MoreExplanationID, so the Find above matches it on
                        // a later call.
                        proposals.Add(new OoInputItem
                        {
                            Id = MoreExplanationID,
                            InputType = InputType.Text,
                            Label = StringTable.GetString(85160).Translate(Dict.Main)
                        });
                    }
                }
            }
            return proposals;
        }
    }

    public static class OoQuestionnaireHelper
    {
        /// <summary>
        /// Id of the free-text description input that BuildQuestProfessionalSituationProposals adds
        /// when the saved occupation is OtherOccupationID.
        /// </summary>
        public const string SituationProDescriptionID = "SITUATION_PRO_DESCRIPTION_ID";
    }
}
