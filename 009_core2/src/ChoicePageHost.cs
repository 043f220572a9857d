using core2;

class ChoicePageHost : ChoicePageBase
{
	private IntegerChoiceDialog integerDialog;
	private MaritalStatusDialog maritalStatusDialog;

	protected override int Layout => 2131493374;

	public ChoicePageHost(bool isRedirected) : base(isRedirected)
	{
	}
}
