/*
 * Base for transaction detail pages. It holds the transaction, a return action and the theme.
 * PrepareView fills the title, amount, date and description from the transaction, and lists its
 * metainformation sections when there are any. Navigation is logged with the transaction's
 * operationNature as text.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

internal abstract class TransactionDetailBase : ScreenFragment
{
    protected core2.TransactionInformation Transaction;
    private Android.Widget.TextView titleText;
    private Android.Widget.TextView amountText;
    private Android.Widget.TextView dateText;
    private Android.Widget.TextView descriptionText;
    private Android.Widget.ListView detailsList;
    protected System.Action ReturnAction;
    protected bool HasDetails;
    protected bool HasNotes;

    protected TransactionDetailBase(System.Action onBack, System.Action onReturn, core2.TransactionInformation transaction, int theme = 0)
        : base(onBack)
    {
        this.ReturnAction = onReturn;
        this.Transaction = transaction;
        base.themeId = theme;
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        titleText = v.FindViewById<TextView>(Resource.Id.transaction_detail_title);
        amountText = v.FindViewById<TextView>(Resource.Id.transaction_detail_amount);
        dateText = v.FindViewById<TextView>(Resource.Id.transaction_detail_date);
        descriptionText = v.FindViewById<TextView>(Resource.Id.transaction_detail_description);
        detailsList = v.FindViewById<ListView>(Resource.Id.transaction_detail_list);
        // The null-conditional reads leave the title or amount blank instead of throwing when
        // beneficiary or solde is null.
        titleText.Text = Transaction.beneficiary?.name;
        amountText.Text = Transaction.solde?.GetPretty();
        dateText.Text = Transaction.timestamp;
        descriptionText.Text = Transaction.communication;
        // HasDetails is true only for a non-null, non-empty array. Subclasses can read it after
        // calling this base method, and when there are no details the list gets no adapter.
        HasDetails = Transaction.metainformation != null && Transaction.metainformation.Length > 0;
        if (HasDetails)
        {
            detailsList.Adapter = new SectionTupleAdapter(Activity, Transaction.metainformation);
        }
    }

    protected override int Layout
    {
        get
        {
            return Resource.Layout.transaction_detail_view;
        }
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeTransactionDetail, this.Transaction.operationNature.ToString());
        return;
    }
}
