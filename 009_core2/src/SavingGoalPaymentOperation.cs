/*
 * Runs a payment in one of two modes, chosen by which constructor built it. With a saving goal,
 * Verify puts an empty line first in the payment's communication, and ExecutePayment sends the
 * goal, with the current payment attached, to the saving-goal service as a create or a modify.
 * Without one, Verify puts the supplied communication's first line, or an empty line, first, and
 * the base class runs the payment. SetCommunication saves the first two lines it shifts, so
 * RestoreCommunication has something to put back only after Verify has run.
 */
using core2;



internal abstract class SavingGoalPaymentOperation : OrpePaymentBase
{
    /// <summary>
    /// ExecutePayment passes the literal 4 to Start, so changing this constant does not change that
    /// call.
    /// </summary>
    public const int DefaultRetryCount = 4;

    private PFMSavingGoal savingGoal;

    private readonly Communication communication;

    /// <summary>
    /// Stays null until SetCommunication runs, and then holds only the first two lines that were in
    /// place at that moment.
    /// </summary>
    private Communication previousCommunication;

    private Account[] accounts;

    public Account[] Accounts
    {
        get
        {
            return accounts;
        }
        private set
        {
            accounts = value;
        }
    }

    /// <summary>
    /// The two constructors taking a saving goal leave communication null, and the constructor
    /// taking a communication leaves savingGoal null, so at most one of the two is ever set.
    /// </summary>
    protected SavingGoalPaymentOperation(IViewPresenter pView, PFMSavingGoal pSavingGoal, Account[] pAccounts) : base(pView)
    {
        savingGoal = pSavingGoal;
        Accounts = pAccounts;
    }

    protected SavingGoalPaymentOperation(IViewPresenter pView, PFMSavingGoal pSavingGoal, Orpe pOrpe, Account[] pAccounts) : base(pView, pOrpe, false)
    {
        savingGoal = pSavingGoal;
        Accounts = pAccounts;
    }

    protected SavingGoalPaymentOperation(IViewPresenter pView, Orpe pOrpe, Communication pCommunication, Account[] pAccounts, bool pEditing) : base(pView, pOrpe, pEditing)
    {
        communication = pCommunication;
        Accounts = pAccounts;
    }

    public override bool NeedsDortelio()
    {
        return false;
    }

    /// <summary>
    /// Does nothing before Verify has run, because until then no previous lines are saved.
    /// </summary>
    public void RestoreCommunication()
    {
        if (previousCommunication != null)
        {
            base.CurrentOrpe.communication = previousCommunication;
        }
    }

    public override bool Verify()
    {
        if (savingGoal == null)
        {
            if (communication != null)
            {
                // Only the supplied communication's first line is used, and it goes in front of
                // the lines already there.
                SetCommunication(communication[0]);
            }
            else
            {
                SetCommunication("");
            }

            return base.Verify();
        }

        SetCommunication("");
        return base.Verify();
    }

    public override bool ExecutePayment()
    {
        if (savingGoal == null)
        {
            return base.ExecutePayment();
        }

        SavingGoalActionEnum actionType;
        // A goal with no id is created on the service; one with an id is modified, with its image
        // set to null before the call.
        if (savingGoal.id == null)
        {
            actionType = SavingGoalActionEnum.SG_ACTION_CREATE;
        }
        else
        {
            savingGoal.image = null;
            actionType = SavingGoalActionEnum.SG_ACTION_MODIFY;
        }

        savingGoal.orpe = base.CurrentOrpe;
        // The goal carries the current payment, and the service result is handled by
        // OnSavingGoalHandled.
        return CreateServiceCall<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut>().SetStartAction((context, handler) => smobile.comcore.wsPFMHandleSavingGoal(context, savingGoal, actionType, handler)).SetSuccessHandler(OnSavingGoalHandled)
            .SetBusinessErrorsHandler(HandleBusinessErrors)
            .Start(4);
    }

    private void SetCommunication(string firstLine)
    {
        // Keeps the current first two lines so RestoreCommunication can put them back.
        previousCommunication = new Communication(base.CurrentOrpe.communication[0], base.CurrentOrpe.communication[1], null, null);
        // Example: lines [A, B, C, D] with firstLine X become [X, A, B, null] and the saved copy
        // is [A, B, null, null], so C and D are dropped and RestoreCommunication does not bring
        // them back.
        base.CurrentOrpe.communication = new Communication(firstLine, base.CurrentOrpe.communication[0], base.CurrentOrpe.communication[1], null);
    }

    private void OnSavingGoalHandled(wsPFMHandleSavingGoalIn request, wsPFMHandleSavingGoalOut response)
    {
        // A modify only announces the changed payment and shows no feedback; a create announces
        // the new goal id, shows success feedback and closes the screen once that feedback is
        // dismissed.
        if (request.savingGoalAction == SavingGoalActionEnum.SG_ACTION_MODIFY)
        {
            smobile.DispatchEvent(new OrpeChangedEvent(response.updatedSavingGoal.orpe));
            return;
        }

        smobile.DispatchEvent(new IdSelectedEvent(response.updatedSavingGoal.id));
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(64205), Dict.Main), CloseScreen, true);
    }

    private void CloseScreen()
    {
        Exit();
    }
}
