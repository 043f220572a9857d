/*
 * Saving-goal presenter with a 40 dp default coin size and a threshold of 5. Its edit view is
 * chosen at construction time by the app's graphical-mode setting.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;


using Com.Airbnb.Lottie;

using core2;

using static Android.OS.Build;

using Debug = System.Diagnostics.Debug;

sealed class CoinGoalView : SavingGoalPresenter
{
	protected override float DefaultCoinSize { get { return DimensionConverter.DpToPx(40); } }

	public override int Threshold { get { return 5; } }

	/// <summary>
	/// Returns GoalEditView in graphical mode and InvestmentEditScreen otherwise; both constructors
	/// pass a fresh result to the base.
	/// </summary>
	private static IQuickInvestView CreateEditView()
	{
		if (core2.smobile.AppSettings.IsGraphicalMode)
			return new GoalEditView();

		return new InvestmentEditScreen();
	}

	internal CoinGoalView(ID id)
		: base(id, CreateEditView())
	{
	}

	internal CoinGoalView(ID id, Account[] accounts, Account[] eligibleAccounts)
		: base(id, accounts, eligibleAccounts, CreateEditView())
	{
	}
}
