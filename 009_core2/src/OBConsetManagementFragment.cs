using System;
using System.Text;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Management Information
/// </summary>
class ConsentProductsScreen : SequentialPage<ConsentRequestPage>, IActionSwitchView, IViewPresenter
{
    private ListView m_listView;
	private View m_footer;
	private SelectableAccountAdapter m_adapter;

	protected override void ManageData()
	{
	}

	/// <summary>
	/// Opens the consent information on its own product list screen.
	/// </summary>
	private void OCnOCMenuItemList_Click(object sender, EventArgs e)
	{
		new ConsentInformationPage(new ProductListScreen(), Page.ConsentRequest.consentInformation).InvokeNavigation(false);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.SubmitProducts();
	}

	/// <summary>
	/// Back cancels the request and returns true, so default back navigation does not run.
	/// </summary>
	internal override bool BackButtonWasPressed()
	{
		Page.Cancel();
		return true;
	}

	public void EnableAction(bool pEnable)
	{
		SetActionButton(TranslationExtensions.Translate(StringTable.GetString(119954), core2.Dict.Main), pEnable, true);
	}

    public override void BlockForAction(int pAction)
    {
		base.BlockForAction(pAction);
		// Only action 2 blocks the screen.
		if (pAction == 2)
		{
			ToggleActionLoader(true, false, true);
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
		if (pAction == 2)
		{
			// A failed action passes !pSuccess to setBlockScreen when unblocking.
			ToggleActionLoader(false, !pSuccess, false);
		}
	}
	private void MOnProduct_Click(core2.OpenBankProduct pProduct)
	{
		Page.ToggleProduct(pProduct);
	}
}
class ProductListScreen : SequentialPage<ConsentInformationPage>
{
	private ExpandableListView m_listView;

	protected override void ManageData()
	{
	}
}
