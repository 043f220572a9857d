//Configure protocol steps for all saving goal payments
internal sealed class PaymentDirectionStep : InfoModel
{
    /// <summary>
    /// Chooses the texts: depositOnSaving gets one title and instruction, and every other direction
    /// shares the other pair.
    /// </summary>
    core2.SavingGoalPaymentDirectionEnum direction;

    public override int GetId()
    {
        // Id 1, in the same numbering as PaymentSummaryStep (2) and VerifyPaymentStep (3).
        return 1;
    }

    /// <summary>
    /// Always reports first step, whatever isFirst was passed to the constructor.
    /// </summary>
    public override bool IsFirstStep
    {
        get
        {
            return true;
        }
    }

    public override string GetTitle()
    {
        if (this.direction != core2.SavingGoalPaymentDirectionEnum.depositOnSaving)
        {
            return TranslationExtensions.Translate(StringTable.GetString(118300), core2.Dict.Main);
        }
        return TranslationExtensions.Translate(StringTable.GetString(118389), core2.Dict.Main);
    }

    public override string GetInstruction()
    {
        if (this.direction != core2.SavingGoalPaymentDirectionEnum.depositOnSaving)
        {
            return TranslationExtensions.Translate(StringTable.GetString(118351), core2.Dict.Main);
        }
        return TranslationExtensions.Translate(StringTable.GetString(118365), core2.Dict.Main);
    }

    /// <summary>
    /// isFirst goes to InfoModel. pDirection is kept only to pick the texts above.
    /// </summary>
    public PaymentDirectionStep(bool isFirst, core2.SavingGoalPaymentDirectionEnum pDirection) : base(isFirst)
    {
        this.direction = pDirection;
    }
}
