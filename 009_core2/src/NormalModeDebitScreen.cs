/*
 * Debit account list for a single payment in normal mode; its amount pairs the payment's amount
 * with the account balance's currency, or the app default when no currency is available.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// List of debit Accounts
/// </summary>
class NormalModeDebitScreen : DebitAccountScreenBase<SinglePaymentPage>, IActionToggleView, IViewPresenter
{
	protected override DebitAccountModeEnum DebitAccountMode { get => DebitAccountModeEnum.DEB_MODE_OB_NORMAL; }

	protected override Amount DebitAmount => new Amount(Page.PaymentData.amount, Page.PaymentData.account?.balance?.currency ?? Amount.defaultCurrencyApp);
}
