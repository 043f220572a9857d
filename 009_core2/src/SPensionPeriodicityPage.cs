/*
 * Offers the pension periodicities as a single-choice list titled from SPensionPresentation, and
 * leaves submission to SelectableListBase. The base constructor calls BuildSelectableList, so the
 * list is filled before this constructor's empty body runs.
 */
using System;
using System.Collections.Generic;
using core2;

internal sealed class SPensionPeriodicityPage : SelectableListBase<SPensionPeriodicty, SPensionPeriodicityEnum>
{
    public override string Title => SPensionPresentation.PerdiodicityTitle;

    public SPensionPeriodicityPage(List<SPensionPeriodicty> pPeriodicities,
        Func<SelectableItemArgs<SPensionPeriodicityEnum>, bool> pNavigationAction, ISubmitButtonView pView) : 
        base(pPeriodicities, pNavigationAction, pView)
    {

    }

    /// <summary>
    /// One item per periodicity, with the preselected entry marked through IsRequired so that
    /// SubmitSelection hands it on.
    /// </summary>
    protected override void BuildSelectableList(List<SPensionPeriodicty> originalData)
    {
        // If several entries come in marked as chosen, the base SubmitSelection passes on only the
        // first of them.
        SelectableItems = new List<GenericItem<SPensionPeriodicityEnum>>();
        foreach (SPensionPeriodicty Periodicity in originalData)
        {
            SelectableItems.Add(new GenericItem<SPensionPeriodicityEnum>
            {
                Name = Periodicity.PeriodicityLabel,
                IsRequired = Periodicity.IsChoosen,
                Value = Periodicity.PeriodicityValue
            });
        }
    }
}
