/*
 * A choice page that uses the personal-loan choice layout and passes its redirect flag to the
 * base.
 */
using core2;

class ChoicePageHost : ChoicePageBase
{
	private IntegerChoiceDialog integerDialog;
	private MaritalStatusDialog maritalStatusDialog;

	protected override int Layout => Resource.Layout.personal_loan_choice_page;

	public ChoicePageHost(bool isRedirected) : base(isRedirected)
	{
	}
}
