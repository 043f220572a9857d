/*
 * Defines the order ticket sections for plain, bond and fund orders, an adapter that groups order
 * book entries by month, and a details page for one order book entry. Each instrument has a form
 * section, which also implements the dialog and form views and titles its units by buy or sell,
 * and a details section that differs only in its layout. The bond and fund bases fill their own
 * info field and units label and hide the market indicator. The details page holds one entry and
 * two callbacks, one taking the entry's pdfId and one its orderId.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Content;

using Android.Widget;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using core2;

internal sealed class OrderTypeHeaderSection : SimpleOrderSections, IOrderDialogView, IOrderFormView
{

    public override int OrderTypeLayout => Resource.Layout.order_ticket_form;

    public override void PrepareCells()
    {
        base.PrepareCells();

        // The units title depends on whether the order's operation type is a buy.
        UnitsSection.FindViewById<TextView>(Resource.Id.order_units_title).Text = OrderTypeExtensions.IsBuy(Order.OperationType) ? TranslationExtensions.Translate(StringTable.GetString(72267), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(72293), Dict.Main);
    }

	public bool IsDialogOpen()
	{
		return false;
	}

}
internal sealed class OrderTypeDetailsSection : SimpleOrderSections
{

    public override int OrderTypeLayout => Resource.Layout.order_ticket_commodity;

}

internal abstract class BondSectionBase : OrderSectionsBase
{
    private View _bondView;
    /// <summary>
    /// Assigned by PrepareNomialFacialUnitaire; PrepareCells needs that call first or the text
    /// assignment below meets a null field.
    /// </summary>
    protected TextView MinAmountText;

    /// <summary>
    /// The nominal section shows the bond's minimum amount.
    /// </summary>
    protected virtual View PrepareNomialFacialUnitaire()
    {
        View section = RootView.FindViewById(Resource.Id.order_bond_section);
        MinAmountText = section.FindViewById<TextView>(Resource.Id.order_bond_min_amount);
        return section;
    }

    public View BondView
    {
        get { return _bondView; }

        private set { _bondView = value; }
    }

    public override void PrepareCells()
    {
        TextView tvLabel = UnitsSection.FindViewById<TextView>(Resource.Id.order_units_label);

        tvLabel.Text = VCLabels.BondUnits;

        // Must run before MinAmountText is used on the next line.
        BondView = PrepareNomialFacialUnitaire();

        // Without a security, a string-table placeholder is shown; otherwise the minimum bond
        // amount with two fixed decimals.
        MinAmountText.Text = Order.Security != null ? core2.smobile.NumberFormatter.ConvertToString(Order.Security.BuyAndSellProperties.bondMinAmount, DecimalFormat.Fixed2Decimals) : StringTable.GetString(72365);
    }

    public override IEnumerable<View> GatherIndicators()
    {
        // Hides the market indicator and returns null rather than an empty sequence.
        RootView.FindViewById(Resource.Id.order_market_indicator).Visibility = ViewStates.Gone;

        return null;
    }

}
internal sealed class BondOrderTypeSection : BondSectionBase, IOrderDialogView, IOrderFormView
{

    public override int OrderTypeLayout => Resource.Layout.order_ticket_form;

    public override void PrepareCells()
    {
        base.PrepareCells();

        // The title is set after base.PrepareCells and depends on whether the order is a buy.
        UnitsSection.FindViewById<TextView>(Resource.Id.order_units_title).Text = OrderTypeExtensions.IsBuy(Order.OperationType) ? TranslationExtensions.Translate(StringTable.GetString(72337), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(72371), Dict.Main);
    }

	public bool IsDialogOpen()
	{
		return false;
	}
}
internal sealed class BondDetailsSection :
BondSectionBase 
{

    /// <summary>
    /// The bond details use the bond layout but the same cell preparation as the bond form.
    /// </summary>
    public override int OrderTypeLayout => Resource.Layout.order_ticket_bond;
}

internal abstract class FundSectionBase : OrderSectionsBase
{
	View _fundView;
	protected TextView FundManagerText;


	/// <summary>
	/// The promoter section shows the fund's manager.
	/// </summary>
	protected virtual View PreparePromotorSection()
	{
		View section = RootView.FindViewById(Resource.Id.order_fund_section);
		FundManagerText = section.FindViewById<TextView>(Resource.Id.order_fund_manager);
		return section;
	}

	public View FundView
	{
		get { return _fundView; }

		private set { _fundView = value; }
	}

    public override void PrepareCells()
	{
		// Fills FundManagerText, which the lines below need.
		View _premiumSection = PreparePromotorSection();

		FundView = _premiumSection;

		TextView tvLabel = UnitsSection.FindViewById<TextView>(Resource.Id.order_units_label);
		tvLabel.Text = VCLabels.FundUnits;
		// Shows a string-table placeholder when there is no security or no fund manager.
		if (Order.Security == null || Order.Security.fundManager == null)
            FundManagerText.Text = StringTable.GetString(72443);
		else
		 FundManagerText.Text = Order.Security.fundManager;
	}

	public override IEnumerable<View> GatherIndicators()
	{
		// As for bonds, the market indicator is hidden and null is returned.
		RootView.FindViewById(Resource.Id.order_market_indicator).Visibility = ViewStates.Gone;

		return null;
	}
}

internal sealed class FundOrderTypeSection : FundSectionBase, IOrderDialogView, IOrderFormView
{
	public override int OrderTypeLayout => Resource.Layout.order_ticket_form;

    public override void PrepareCells()
    {
        base.PrepareCells();

        UnitsSection.FindViewById<TextView>(Resource.Id.order_units_title).Text = OrderTypeExtensions.IsBuy(Order.OperationType) ? TranslationExtensions.Translate(StringTable.GetString(72415), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(72441), Dict.Main);
    }

	public bool IsDialogOpen()
	{
		return false;
	}
}

internal sealed class FundDetailsSection : FundSectionBase
{
	public override int OrderTypeLayout => Resource.Layout.order_ticket_fund;
}

internal class OrderBookViewHolder : Java.Lang.Object
{
    public TextView TitleText;
    public TextView ValueText;
    public TextView SubtitleText;
    public TextView DetailText;
    public ImageView IconImage;
}

internal sealed class SecuritiesOrderBookAdapter : ExpandableListAdapterBase
{
	/// <summary>
	/// Holds one entry per month; each entry's orderBookEntries are the child rows.
	/// </summary>
	private SecuritiesOrderBookMonthData[] that;
    private readonly int StatusWidth = core2.smobile.AppSettings.ab ? DimensionConverter.DpToPx(39.5f) : 0;

	SecuritiesOrderBookMonthData[] sections
	{
		get { return that;; }
		set { that = value; ; }
	}

    public SecuritiesOrderBookAdapter(Android.App.Activity context, SecuritiesOrderBookMonthData[] data) : base(context)
    {
		sections = data;
    }

	/// <summary>
	/// Replaces the months and asks the list to redraw.
	/// </summary>
	internal void SetSections(SecuritiesOrderBookMonthData[] data)
	{
		sections = data;
		NotifyDataSetChanged();
	}

	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		// A recycled row is reused; only the body text, the entry's name, is set.
		View row = convertView ?? HostActivity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		row.FindViewById<TextView>(Resource.Id.bodyText).Text = sections[groupPosition].orderBookEntries[childPosition].name;
		return row;
	}

	public override string GetGroupHeader(int groupPosition)
    {
		return sections[groupPosition].Header;
    }

    public override int GetChildrenCount(int groupPosition)
    {
		// A month with null entries counts as having no rows.
		if (sections[groupPosition].orderBookEntries == null)
            return 0;
		return sections[groupPosition].orderBookEntries.Length;
    }

    public override int GroupCount
    {
        get
        {

			// Null sections give zero groups rather than throwing.
			if (sections == null)
                return 0;
			return sections.Length;
        }
    }

}
[PrimaryLayout(0, 51, 0, 0)]
[SecondaryLayout(0, 51, 0, 0)]
internal sealed class OrderBookDetailsPage : ScreenFragment
{
	SecuritiesOrderBookEntry mOrder;
	Action<ID> mReadBond;
	/// <summary>
	/// Called with the order's id when a cancel is confirmed.
	/// </summary>
	Action<ID> mRevokeOrder; 

	ListView view; 

    protected override int Layout => Resource.Layout.order_book_details_page;

	public OrderBookDetailsPage(SecuritiesOrderBookEntry pOrder, Action<ID> pReadBond, Action<ID> pRevokeOrder, Action pClose) : base(pClose)
	{
		mOrder = pOrder;
		mReadBond = pReadBond;
		mRevokeOrder = pRevokeOrder;
	}

    protected override void CreateNavigationEvent() { 
		// Logs opening this page as a navigation event, with no extra data.
		core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeOrderBookDetails, null); 
	}
    private void AddOrCancelOrder()
    {
        // Does nothing while the page is blocked.
        if (IsBlocked)
        {
            return;
        }

        // The confirm dialog appears only when a revoke callback exists; confirming runs DoCancel.
        if (mRevokeOrder != null)
        {
			ShowConfirmDialog(TranslationExtensions.Translate(StringTable.GetString(72559), Dict.Main), DoCancel, null);
        }
    }

	private void ReadBond()
    {
		if (IsBlocked)
        {
            return;
        }

		if (mReadBond == null)
		{
			return;
		}
		// Passes the entry's pdfId to the read callback.
		mReadBond(mOrder.pdfId);
	}
	private void DoCancel()
    {
		// Relies on AddOrCancelOrder having checked that mRevokeOrder is not null.
		mRevokeOrder(mOrder.orderId);
	}
}
