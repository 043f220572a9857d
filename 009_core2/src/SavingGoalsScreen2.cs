/*
 * Lets the user share out an available amount among saving goals in fixed steps and then submit
 * the result. Goals come either straight from the constructor or, when the screen was built for an
 * account, from a service call in Init. SetGoals starts every goal's pending amount at zero. Each
 * increase or decrease is clamped by TryIncreaseAmount or TryDecreaseAmount, and then
 * UpdateNewGoalAmount stores it and moves the difference into or out of AvailableAmount.
 * AssignNewGoals sends only the entries that are not zero.
 */
using System.Collections.Generic;
using System.Linq;
using core2;


internal partial class SavingGoalsScreen2 : ScreenBase3<IAmountValidationView>, IRefreshable, IScreen, core2.IRemoteWithSessionC, IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    public const int DefaultSelection = 1;

    /// <summary>
    /// Holds one entry per goal, found by reference to the goal's ID object; an entry's amount may
    /// be negative when money is taken out of a goal.
    /// </summary>
    public List<PFMNewGoalAmountData> NewGoalAmounts;

    public PFMSavingGoalOverview[] SavingGoals;

    /// <summary>
    /// Built as a new Amount from the one passed to SetGoals and lowered by each step;
    /// AllocatableAmount keeps the object that was passed in.
    /// </summary>
    public Amount AvailableAmount;

    public Amount AllocatableAmount;

    /// <summary>
    /// Size of one increase or decrease, in the amount's own units.
    /// </summary>
    public int AdjustmentStep = 25;

    private readonly bool canAdjust = true;

    private Account account;

    public SavingGoalsScreen2(PFMSavingGoalOverview[] savingGoals, Amount availableAmount, IAmountValidationView view)
        : base(view)
    {
        SetGoals(savingGoals, availableAmount);
    }

    public SavingGoalsScreen2(Account goalAccount, IAmountValidationView view)
        : base(view)
    {
        account = goalAccount;
    }

    public override void Init()
    {
        base.Init();
        // With no account, the goals were already set by the other constructor, so the data counts
        // as loaded at once.
        if (account == null)
        {
            SetDataLoaded();
            return;
        }

        CreateServiceCall<wsPFMGetGoalsForAccountIn, wsPFMGetGoalsForAccountOut>().SetStartAction(RequestGoals).SetSuccessHandler(OnGoalsLoaded)
            .SetBusinessErrorsHandler(OnBusinessErrors)
            .Run();
    }

    private void OnGoalsLoaded(wsPFMGetGoalsForAccountIn request, wsPFMGetGoalsForAccountOut response)
    {
        SetGoals(response.savingGoalsForAccount.savingGoals, response.savingGoalsForAccount.nonAffectedAmount);
        SetDataLoaded();
    }

    public void SubmitGoalAmounts()
    {
        AssignNewGoals();
    }

    public bool AssignNewGoals()
    {
        // Drops entries still at or near zero, so goals the user left alone are not sent.
        List<PFMNewGoalAmountData> newGoalAmounts = NewGoalAmounts.Where(amount => !DoubleExtensions.IsNearZero(amount.newGoalAmount.value)).ToList();
        return CreateServiceCall<wsPFMAssignNewGoalIn, wsPFMAssignNewGoalOut>().SetStartAction((context, handler) => smobile.comcore.wsPFMAssignNewGoal(context, newGoalAmounts.ToArray(), handler))
            .SetSuccessHandler(OnGoalsAssigned)
            .SetBusinessErrorsHandler(OnBusinessErrors)
            .Start(1);
    }

    private void OnGoalsAssigned(wsPFMAssignNewGoalIn request, wsPFMAssignNewGoalOut response)
    {
        smobile.DispatchEvent(new DismissedEvent());
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(64236), Dict.Main), View.Exit, false);
    }

    /// <summary>
    /// Shows the first error's client message, and nothing when there is none.
    /// </summary>
    private void OnBusinessErrors(wsBusinessError[] errors)
    {
        string message = errors?.FirstOrDefault()?.clientMsg;
        if (!string.IsNullOrEmpty(message))
            View.ShowFeedback(false, message, null, false);
    }

    public Amount AdjustAmount(ID goalId, Amount amount, PFMAlimentationTypeEnum alimentationType)
    {
        // Only the default (zero-valued) alimentation type means an increase; any other value
        // means a decrease.
        bool increase = alimentationType == default(PFMAlimentationTypeEnum);
        // Example: with amount 100 and a step of 25, an increase tries 125 and a decrease tries
        // 75; the original amount is returned when the try fails.
        Amount adjusted = new Amount(increase ? amount.value + AdjustmentStep : amount.value - AdjustmentStep, amount.currency);
        bool applied = increase ? TryIncreaseAmount(goalId, adjusted) : TryDecreaseAmount(goalId, adjusted);
        return applied ? adjusted : amount;
    }

    public bool TryIncreaseAmount(ID goalId, Amount amount)
    {
        if (!canAdjust)
        {
            return false;
        }

        // First throws when no goal holds this same ID instance, because IDs are compared by
        // reference, not by value.
        PFMSavingGoalOverview goal = SavingGoals.First(overview => ReferenceEquals(overview.id, goalId));
        if (goal == null)
        {
            return false;
        }

        // When less than one step is left, the increase is cut to what is left. Example: previous
        // 100, tried 125, available 10 gives 125 - 25 + 10 = 110. With exactly nothing available,
        // the increase is refused.
        if (AvailableAmount.value - AdjustmentStep < 0.0)
        {
            if (DoubleExtensions.IsNearZero(AvailableAmount.value))
            {
                return false;
            }

            amount.value = amount.value - AdjustmentStep + AvailableAmount.value;
        }

        // Caps the pending amount so the goal's current amount plus it never exceeds the goal
        // amount. Example: current 900, goal 1000 and pending 110 give 100.
        if (goal.currentAmount.value + amount.value > goal.goalAmount.value)
        {
            amount.value = goal.goalAmount.value - goal.currentAmount.value;
        }

        return UpdateNewGoalAmount(goalId, amount);
    }

    public bool TryDecreaseAmount(ID goalId, Amount amount)
    {
        if (!canAdjust)
        {
            return false;
        }

        PFMSavingGoalOverview goal = SavingGoals.First(overview => ReferenceEquals(overview.id, goalId));
        if (goal == null)
        {
            return false;
        }

        // A decrease can go below zero, but only down to minus the goal's current amount. Example:
        // current 30 and pending -50 give -30.
        if (goal.currentAmount.value + amount.value < 0.0)
        {
            amount.value = 0.0 - goal.currentAmount.value;
        }

        return UpdateNewGoalAmount(goalId, amount);
    }

    private void SetGoals(PFMSavingGoalOverview[] savingGoals, Amount availableAmount)
    {
        SavingGoals = savingGoals;
        AvailableAmount = new Amount(availableAmount);
        AllocatableAmount = availableAmount;
        // Every goal starts with a zero pending amount in the available amount's currency.
        NewGoalAmounts = savingGoals.Select(goal => new PFMNewGoalAmountData { savingGoalID = goal.id, newGoalAmount = new Amount(0.0, availableAmount.currency) }).ToList();
    }

    /// <summary>
    /// Records the goal's new amount; what it takes more or less than before comes off or goes
    /// back to the available amount.
    /// </summary>
    private bool UpdateNewGoalAmount(ID goalId, Amount amount)
    {
        PFMNewGoalAmountData entry = NewGoalAmounts.First(data => ReferenceEquals(data.savingGoalID, goalId));
        // Takes only the change from the previous pending amount off AvailableAmount. Example:
        // previous 100, new 110 and available 10 leave 0; going back to 100 returns the 10.
        AvailableAmount.value -= amount.value - entry.newGoalAmount.value;
        entry.newGoalAmount = amount;
        return true;
    }

    public void GoBack()
    {
        smobile.Navigator.Pop(false);
    }

    protected override void CreateNavigationEvent()
    {
    }

    private void RequestGoals(ServiceContext context, comcore.comcoreResultHandler<wsPFMGetGoalsForAccountIn, wsPFMGetGoalsForAccountOut> handler)
    {
        // Reached only from Init after it has checked that account is not null.
        smobile.comcore.wsPFMGetGoalsForAccount(context, account.id, handler);
    }
}
