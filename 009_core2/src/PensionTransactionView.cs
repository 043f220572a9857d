/// <summary>
/// The layout attributes fix the placement values of this screen in primary and secondary mode.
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
            return 2131493138;
        }
    }

    /// <summary>
    /// The selected transaction is kept for display; goBack is passed to the base for navigation.
    /// </summary>
    public PensionTransactionView(core2.SPensionTransaction selectedTrx, System.Action goBack) : base(goBack)
    {
        this.ot = selectedTrx;
    }

    protected override void CreateNavigationEvent()
    {
    }
}
