/// <summary>
/// Shows a single pension transaction in detail: its name, compartment code and date in text
/// fields, and its information list through a SectionTupleAdapter. The transaction comes from the
/// constructor, the go-back action goes to the base screen, and the views are filled when
/// PrepareView runs.
/// </summary>
[PrimaryLayout(138, 90, 70, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal class PensionTransactionView : ScreenFragment
{
    Android.Widget.TextView subscription;
    Android.Widget.TextView historyType;
    Android.Widget.TextView operationDate;
    Android.Widget.ListView orderDetails;
    core2.SPensionTransaction ot;

    protected override int Layout
    {
        get
        {
            return Resource.Layout.transaction_detail_view;
        }
    }

    public PensionTransactionView(core2.SPensionTransaction selectedTrx, System.Action goBack) : base(goBack)
    {
        this.ot = selectedTrx;
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        subscription = v.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_subscription);
        historyType = v.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_type);
        operationDate = v.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_date);
        orderDetails = v.FindViewById<Android.Widget.ListView>(Resource.Id.pension_transaction_details);
        subscription.Text = ot.Name;
        historyType.Text = ot.CompartmentCode;
        operationDate.Text = ot.TransactionDate.ToDateString();
        orderDetails.Adapter = new SectionTupleAdapter(Activity, ot.GetInformations(), false);
    }

    /// <summary>
    /// No navigation event is set up for this screen.
    /// </summary>
    protected override void CreateNavigationEvent()
    {
    }
}
