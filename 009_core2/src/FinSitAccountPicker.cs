/*
 * Lets the user pick an account for a product type and reports the pick through a callback given
 * at construction. Init flags credit-card products, then loads package accounts; the success
 * handler stores the dashboard sections and products and marks the data loaded. ConfirmPick hands
 * the chosen account, or all-null values on cancel, to that callback.
 */
using core2;
using System;
using System.Collections.Generic;

internal sealed partial class FinSitAccountPicker : ScreenBase3<IFinSitAccountPickerView>, IFinSitAccountPickerPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private string productCode;

	private string packageHint;

	private int screenId;

	public ID SelectedAccountId;

	public string SelectedAccountNumber;

	public string SelectedAccountLabel;

	/// <summary>
	/// Called by ConfirmPick; its bool result is ignored here.
	/// </summary>
	private Func<AccountFinSitPickedArgs, bool> onAccountPicked;

	public List<FinSitDashboardSection> DashboardSections;

	public FinSitDashboardProduct[] DashboardProducts;

	public VPOProductTypeEnum ProductType;

	private bool isCreditCard;

	public string ProductCode
	{
		get
		{
			return productCode;
		}
		set
		{
			productCode = value;
		}
	}

	public string PackageHint
	{
		get
		{
			return packageHint;
		}
		set
		{
			packageHint = value;
		}
	}

	public int ScreenId
	{
		get
		{
			return screenId;
		}
		private set
		{
			screenId = value;
		}
	}

	public FinSitAccountPicker(int screenId, VPOProductTypeEnum productType, Func<AccountFinSitPickedArgs, bool> onAccountPicked, IViewPresenter presenter)
		: base(presenter)
	{
		ScreenId = screenId;
		this.onAccountPicked = onAccountPicked;
		ProductType = productType;
		ProductCode = VpoDisplayExtensions.ToProductTypeText(ProductType);
		PackageHint = VpoDisplayExtensions.ToPackageHint(ProductType);
	}

	public override void Init()
	{
		base.Init();
		// isCreditCard is set before the call runs because LoadPackageAccounts sends it with the
		// request.
		if (ProductType == VPOProductTypeEnum.CREDITCARD)
		{
			isCreditCard = true;
		}
		CreateServiceCall<wsVPOGetPackageAccountsIn, wsVPOGetPackageAccountsOut>().SetStartAction(LoadPackageAccounts).SetSuccessHandler(OnPackageAccountsLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	public void ConfirmPick(bool confirmed = true)
	{
		if (confirmed)
		{
			// Reports whatever SelectedAccountId, SelectedAccountNumber and SelectedAccountLabel
			// hold at this moment; nothing here checks that they were set.
			onAccountPicked(new AccountFinSitPickedArgs(SelectedAccountId, SelectedAccountNumber, SelectedAccountLabel));
			return;
		}
		onAccountPicked(new AccountFinSitPickedArgs(null, null, null));
	}

	private void OnPackageAccountsLoaded(wsVPOGetPackageAccountsIn pRequest, wsVPOGetPackageAccountsOut pResponse)
	{
		// A null sections array becomes an empty list, while a null products array is kept as
		// null.
		DashboardSections = new List<FinSitDashboardSection>(pResponse.sections ?? new FinSitDashboardSection[0]);
		DashboardProducts = pResponse.products;
		SetDataLoaded();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOPickAccount, base.Navigation.Source);
	}

	private void LoadPackageAccounts(ServiceContext context, comcore.comcoreResultHandler<wsVPOGetPackageAccountsIn, wsVPOGetPackageAccountsOut> handler)
	{
		smobile.comcore.wsVPOGetPackageAccounts(context, isCreditCard, handler);
	}
}
