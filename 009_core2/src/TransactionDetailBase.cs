using System;
using System.Web;
using Android.Views;
using Android.Widget;

/// <summary>
/// Shared layout and navigation event for transaction detail screens.
/// </summary>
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

    protected override int Layout
    {
        get
        {
            return 2131493138;
        }
    }

    protected override void CreateNavigationEvent()
    {
        // The transaction must be set before this runs; its operation nature is sent as text.
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeTransactionDetail, this.Transaction.operationNature.ToString());
        return;
    }
}
