/*
 * Alternative payment screen used by ChainHostScreen. Tapping the debit or credit section opens an
 * account picker or a beneficiary modal, provided CanOpenPicker allows it. OnDebitAccountPicked
 * stores the picked account on the order, redraws the debit section, dismisses the picker's dialog
 * and refreshes the options menu from the page's completeness.
 */
using core2;
using System;

internal sealed class PaymentAccountScreen : AlternateScreenBase<ChainHostScreen>
{
	protected override void DebitAccountSectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
			return;

		// The dialog is also stored in contextualView so that OnDebitAccountPicked can dismiss it.
		new DebitAccountPicker2(DebitAccountModeEnum.DEB_MODE_ORPE, orpe.orderingCustomerAccount, OnDebitAccountPicked, InvokationSource.direct_access, true, contextualView = new DismissActionDialog(false)).InvokeHome();
	}

	protected override bool OnDebitAccountPicked(AccountPickedArgs args)
	{
		// Only the first picked account is used.
		orpe.orderingCustomerAccount = args.accounts[0];
		PrepareDebitSection(orpe.orderingCustomerAccount);

		DismissActionDialog dialog = contextualView;
		if (dialog != null)
		{
			dialog.Dismiss();
		}

		// The options menu is toggled by whether the page is complete after the new account is
		// set.
		ToggleOptionsMenu(Page.IsComplete());

		return true;
	}

	protected override void CreditAccountSectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
			return;

		new BeneficiaryInputModal(new BeneficiaryInputParams(DestinationAccountModeEnum.DEST_MODE_ORPE, orpe.orderingCustomerAccount, orpe.beneficiary, orpe.shouldSaveBeneficiary),
			OnBeneficiaryPicked, searchView = new IbanVerificationDialog()).InvokeHome();
	}
}
