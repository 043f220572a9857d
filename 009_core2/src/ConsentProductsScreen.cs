/*
 * Lets the user choose which products a consent request covers, and shows a consent's information
 * sections. The product screen builds a list and a text footer in code and fills them once the
 * page's ConsentRequest is loaded. Each product tap goes to Page.ToggleProduct, the action button
 * submits, and Back cancels. The page enables the action button through EnableAction, and action 2
 * shows the button's loader until it ends. The footer opens a ConsentInformationPage whose
 * ProductListScreen lists the request's information sections.
 */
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
	/// The products the consent may cover, a tap toggling one; the footer opens the consent's
	/// information.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		m_listView = new ListView(inflater.Context) { Id = Resource.Id.list_view };
		m_footer = new TextView(inflater.Context) { Id = Resource.Id.footer_view };
		m_footer.Click += OCnOCMenuItemList_Click;
		ScreenView = PlainColumn.Build(inflater.Context, m_listView, m_footer);
	}

	/// <summary>
	/// Once the request is loaded: the provider's header, its products and the footer's text.
	/// </summary>
	protected override void ManageView()
	{
		// Until the request is loaded, the header, list and footer stay unset.
		if (Page.ConsentRequest == null)
			return;
		SetHeader(DisplayMode.Pending, Page.GetPageTitle(), true);
		m_listView.Adapter = m_adapter = new SelectableAccountAdapter(Activity, Page.ConsentRequest.openBankAccounts, MOnProduct_Click);
		((TextView)m_footer).Text = Page.GetFooterText();
	}

	private void OCnOCMenuItemList_Click(object sender, EventArgs e)
	{
		new ConsentInformationPage(new ProductListScreen(), Page.ConsentRequest.consentInformation).InvokeNavigation(false);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.SubmitProducts();
	}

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
			// The second argument is true only when the action failed.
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

	/// <summary>
	/// The consent information's sections, each over its bullets.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		m_listView = new ExpandableListView(inflater.Context) { Id = Resource.Id.list_view };
		ScreenView = PlainColumn.Build(inflater.Context, m_listView);
	}

	protected override void ManageView()
	{
		// Each ManageView call sets a new adapter built from the sections of the page's
		// Information.
		m_listView.SetAdapter(new lu.telvevel.snetmobile.OBConsentInformationAdapter(Activity, Page.Information.sections));
	}
}
