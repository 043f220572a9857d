/*
 * Debit account list for a recurring payment, in mode DEB_MODE_OB_ORPE, whose amount is taken as
 * is from the page's recurring payment.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// List of debit Accounts
/// </summary>
class OrpeDebitAccountScreen : DebitAccountScreenBase<RecurringPaymentPage>, IActionControlView, IViewPresenter
{
	private ViewGroup _topLayout;
	private ViewGroup _bottomLayout;

	protected override DebitAccountModeEnum DebitAccountMode { get => DebitAccountModeEnum.DEB_MODE_OB_ORPE; }

	protected override Amount DebitAmount => Page.RecurringPayment.amount;
}
