/*
 * Dialog page for the payment summary step, id 2, with translated title, instruction and continue
 * texts. Once the base view is prepared, it sets a pending-mode header that uses the title.
 */
using Android.Views;
using Android.Widget;

internal class PaymentSummaryStep : DialogPageBase
{
    private core2.SavingGoalPaymentDirectionEnum direction;

    public override int GetId()
    {
        return 2;
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118444), core2.Dict.Main);
    }

    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118403), core2.Dict.Main);
    }

    public override string GetContinue()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118418), core2.Dict.Main);
    }

    /// <summary>
    /// The same isFirst value is passed for both DialogPageBase constructor arguments.
    /// </summary>
    public PaymentSummaryStep(bool isFirst, core2.SavingGoalPaymentDirectionEnum pDirection) : base(isFirst, isFirst)
    {
        this.direction = pDirection;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        // Runs after base.PrepareView, so the header goes onto the view the base has just
        // prepared.
        SetHeader(DisplayMode.Pending, GetTitle(), true);
    }
}
