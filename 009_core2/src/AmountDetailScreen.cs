/*
 * Shows a liquidation result: its amount without decimals or sign, coloured as a positive amount,
 * and a description built from string-table text and the liquidation's account. A completed page
 * gets one more sentence. Both the back button and the action button return to the home screen.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Widget;
using core2;

class AmountDetailScreen : SequentialPage<LiquidationPage>, LiquidationView, IViewPresenter
{
	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		TextView amountText = ScreenView.FindViewById<TextView>(2131298767);
		amountText.Text = Page.Liquidation.Amount.GetPrettyUnsigned(DecimalFormat.NoDecimals);
		amountText.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.amount_positive)));

		string description = TranslationExtensions.TranslateFormat(StringTable.GetString(121560),
		                                                           new string[] { StringTable.GetString(121642), Page.Liquidation.Account });

		// Only a completed page gets the extra translated sentence, appended after another
		// string-table entry.
		if (Page.IsCompleted)
			description += StringTable.GetString(121645) + TranslationExtensions.Translate(StringTable.GetString(121651), Dict.Main);

		ScreenView.FindViewById<TextView>(2131298766).Text = description;
	}

	internal override bool BackButtonWasPressed()
	{
		core2.smobile.Navigator.ReturnToHome();
		return true;
	}

	protected override void ActionButtonWasPressed()
	{
		base.ActionButtonWasPressed();
		core2.smobile.Navigator.ReturnToHome();
	}
}
