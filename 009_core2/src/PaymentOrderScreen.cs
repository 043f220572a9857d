/*
 * Handles the payment order step of a PaymentFlow, paying into a saving goal. Back presses
 * collapse an expanded screen to the check screen, or else leave. Tapping the debit section opens
 * DebitAccountPicker2 with a DismissActionDialog kept in contextualView. A pick sets the ordering
 * account, redraws the debit section, dismisses that dialog and enables the options menu according
 * to Page.IsComplete(). Action 4 alone drives the action loader, and resetting restores the page's
 * communication before the base reset.
 */
using System;
using Android.Content;
using Android.Util;
using core2;
using static core2.smobile;
using Android.Net;
using Android.Graphics.Drawables;
using Android.Content.Res;

internal class PaymentOrderScreen : AlternateScreenBase<PaymentFlow>
{
    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(116931), Dict.Main);
    }

    protected override bool IsAmountInteger => true;

    /// <summary>
    /// Resets to the check screen when expanded, otherwise pops the navigation.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        // Either branch ends by returning true, so every back press counts as handled.
        if (this.IsExpanded)
		{
			this.ResetToCheckScreen();
		}
		else
		{
			Navigator.Pop(false);
		}
		return true;
	}

    protected override void ManageData()
    {
        base.ManageData();
        // IsAmountInteger is always true here, so isDialogShown is set to true.
        this.isDialogShown = IsAmountInteger;
    }

    /// <summary>
	/// Called when first credit account section is clicked.
	/// </summary>
    protected override void DebitAccountSectionClicked(object sender, EventArgs e)
    {
        // The click is ignored while CanNavigateBack() is true.
        if (this.CanNavigateBack())
		{
			return;
		}

        // The dialog is stored in contextualView while the arguments are built, before the picker
        // opens, so OnDebitAccountPicked can dismiss it.
        new DebitAccountPicker2(
            DebitAccountModeEnum.DEB_MODE_ORPE,
            orpe.orderingCustomerAccount,
            ((SavingGoalPaymentOperation)this.Page).Accounts,
            new Func<AccountPickedArgs,bool>(this.OnDebitAccountPicked),
            InvokationSource.direct_access, 
            true, 
            this.contextualView = new DismissActionDialog(false, null))
            .InvokeHome();
    }

    /// <summary>
    /// Called when the debit account is selected.
    /// </summary>
    protected override bool OnDebitAccountPicked(AccountPickedArgs args)
    {
        Orpe here = orpe;
		// Only the first picked account is used; an empty array throws here.
		Account p = args.accounts[0];
		here.orderingCustomerAccount = p;
		this.PrepareDebitSection(orpe.orderingCustomerAccount);
		DismissActionDialog current = this.contextualView;
		if (null != current)
        {
            current.Dismiss();
		}
		ToggleOptionsMenu(this.Page.IsComplete());
		return true;
	}

	/// <summary>
	/// Called when second credit account section is clicked.
	/// </summary>
    protected override void CreditAccountSectionClicked(object sender, EventArgs e)
    {

    }

    protected override bool OnBeneficiaryPicked(BeneficiaryAccountPickedArgs args)
    {
        return false;
    }

    #region FEEDBACK
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Only action 4 shows the loader here; on unblock the second loader flag is true when the
        // action failed.
        if (pAction == 4)
        {
            this.ToggleActionLoader(true, false, false);
        }
	}

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 4)
        {
            this.ToggleActionLoader(false, !pSuccess, false);
        }
    }
    #endregion
    #region STEPS & NAVIGATION

    public override void ResetToCheckScreen()
    {
        // The communication is restored before the base reset runs.
        Page.RestoreCommunication();
        base.ResetToCheckScreen();
    }
    #endregion
}
