/*
 * Holds the pieces of a payment-direction flow: a first dialog step that stores a direction and a
 * yes/no-pages flag, a payment step that builds its screen presenter from the payment data's
 * direction, and a modal sheet with a dialog wrapper that turn an incoming/outgoing flag into a
 * direction. On exit, the payment step closes itself through the navigator and then the completion
 * callback runs.
 */
using Android.App;
using Android.OS;
using Android.Views;

#region RoboDirectionStep

/// <summary>
/// Reports id 1 and marks itself as the first step of its chain; the base gets pAutoStart for both
/// of its flags.
/// </summary>
internal class RoboDirectionStep : DialogPageBase
{
    private core2.RoboDirectionTypeEnum roboPaymentDirection;
    private bool showYesNoPages;
    public override int GetId() { return 1; }

    public override bool IsFirstStep
    {
        get { return true; }
    }

    public RoboDirectionStep(bool pAutoStart, core2.RoboDirectionTypeEnum aRoboPaymentDirection, bool pShowYesNoPages = false) : base(pAutoStart, pAutoStart)
    {
        this.roboPaymentDirection = aRoboPaymentDirection;
        this.showYesNoPages = pShowYesNoPages;
    }
}

#endregion

#region RoboPaymentStep

internal class RoboPaymentStep : RoboPaymentModel
{
    public System.Action OnComplete;

    /// <summary>
    /// Static because it runs inside the base-constructor argument list, where no instance members
    /// can be used yet; the direction is read from the payment data.
    /// </summary>
    private static IViewPresenter CreatePresenter(core2.RoboDirectionTypeEnum aRoboPaymentDirection)
    {
        if (core2.smobile.AppSettings.UseRoboPaymentScreen)
        {
            return new RoboPaymentScreen(aRoboPaymentDirection);
        }
        return new RoboPaymentScreen(aRoboPaymentDirection);
    }

    internal RoboPaymentStep(core2.RoboPaymentData aData, core2.Amount aAmount, core2.Amount aTargetAmount) : base(aData, aAmount, aTargetAmount, CreatePresenter(aData.roboPaymentDirection))
    { }

    /// <summary>
    /// With the other constructor OnComplete stays null unless the public field is set later.
    /// </summary>
    internal RoboPaymentStep(core2.RoboPaymentData aData, core2.Amount aAmount, core2.Amount aTargetAmount, System.Action aOnComplete) : base(aData, aAmount, aTargetAmount, CreatePresenter(aData.roboPaymentDirection))
    {
        this.OnComplete = aOnComplete;
    }

    /// <summary>
    /// On phones the navigator stops the whole chain and is handed the callback; elsewhere only
    /// this page is popped, and the callback runs afterwards, null-safely.
    /// </summary>
    public override void Exit()
    {
        if (core2.smobile.AppSettings.IsPhone)
        {
            core2.smobile.Navigator.StopChain(false, this.OnComplete);
            return;
        }
        core2.smobile.Navigator.Pop(false);
        this.OnComplete?.Invoke();
    }
}

#endregion

#region DirectionFragment

internal class DirectionFragment : ModalSheetBase, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    private core2.RoboDirectionTypeEnum roboPaymentDirection;

    public DirectionFragment(bool pIncoming) : base(false)
    {
        // true maps to INCOMING, false to OUTGOING.
        this.roboPaymentDirection = pIncoming ? core2.RoboDirectionTypeEnum.INCOMING : core2.RoboDirectionTypeEnum.OUTGOING;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The phone layout is prepared before the base view setup runs.
        if (core2.smobile.AppSettings.IsPhone)
        {
            PreparePhoneView();
        }
        base.PrepareView(inflater, container);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Done();
    }

    public override int GetId() { return 1; }
}

internal sealed class DirectionDialog : TypedControllerWrapper<DirectionFragment>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    public DirectionDialog(bool pIncoming) : base(new DirectionFragment(pIncoming), StringTable.GetString(75163).Translate(core2.Dict.Main), false)
    { }

    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        // The title is replaced by the picker's instruction before the base creates the dialog.
        Title = mPicker.GetInstruction();
        return base.OnCreateDialog(savedInstanceState);
    }
}

#endregion
