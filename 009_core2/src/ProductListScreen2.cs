/*
 * Generic consent product-list screen where tapping an open-bank product toggles it on the page
 * and resets the action button. Pressing that button validates the page.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

internal abstract class ProductListScreen2<TPage> : SequentialPage<TPage>, ChainView, IViewPresenter where TPage : TppConsentBase
{
    private ListView listView;
    private Android.Views.View viewListViewHeader;

    private void OpenBankProductClick(OpenBankProduct wealthProduct)
    {
        Page.ToggleProductActive(wealthProduct);
        // The button is reset with a translated label and the page's HasActiveProducts flag after
        // each toggle.
        SetActionButton(TranslationExtensions.Translate(StringTable.GetString(123672), Dict.Main), Page.HasActiveProducts, true);
    }

    private void BranchClick(object sender, EventArgs e)
    {
        // Opens consent information for the page's consent details with a new ProductListScreen as
        // its presenter.
        new ConsentInformationPage(new ProductListScreen(), Page.ConsentDetails).InvokeNavigation(false);
    }

    protected override void ManageData()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Validate();
    }

}
