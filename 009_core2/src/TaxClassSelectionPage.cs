/*
 * Lists tax classes for a single choice, with the preselected class marked. Unlike the base, it
 * enables the action only while some item is marked, so an empty list or no preselection gives
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal sealed class TaxClassSelectionPage : SelectableListBase<TaxClass, TaxClassEnum>
{
    public override string Title => SPensionPresentation.TaxClass;

    public TaxClassSelectionPage(List<TaxClass> pTaxClass, Func<SelectableItemArgs<TaxClassEnum>, bool> pNavigationAction, ISubmitButtonView pView)
        : base(pTaxClass, pNavigationAction, pView)
    {
    }

    protected override void BuildSelectableList(List<TaxClass> originalData)
    {
        SelectableItems = new List<GenericItem<TaxClassEnum>>();
        foreach (TaxClass taxClass in originalData)
        {
            SelectableItems.Add(new GenericItem<TaxClassEnum>
            {
                Name = taxClass.TaxClassLabel,
                IsRequired = taxClass.isChoosen,
                Value = taxClass.taxClassValue
            });
        }
    }

    public override bool ActionButtonActivated()
    {
        // This reads the current IsRequired flags, so the result follows the marks as they change.
        return SelectableItems.Any(i => i.IsRequired == true);
    }

}
