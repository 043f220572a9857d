using System;
using core2;

internal sealed class MonthDialog : TypedControllerWrapper<MonthModel>, IMonthView, IViewPresenter
{
	public MonthDialog() : base(new MonthModel(false), TranslationExtensions.Translate(StringTable.GetString(73295), Dict.Main), false)
	{
		// The subtitle is set once, when the dialog is constructed.
		Subtitle = mPicker.GetInstruction();
	}
	public override void OnMenuSelected(object sender, EventArgs e)
	{
		// The dialog confirms the selection itself, so the page's own action is not pressed too.
		mPicker.ConfirmSelection();
	}
	public void MonthDeselectedKO(string pError)
	{
		ShowFeedback(false, pError, null, false);
	}
}
