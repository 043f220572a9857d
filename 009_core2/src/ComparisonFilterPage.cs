/*
 * A filter page switches the comparison filter between monthly and period comparison, and a dialog
 * fragment hosts that page and adds an apply button. The page writes its choice into the Filter it
 * is given. OnStart and each option tap rebind the two option views and the title. The dialog's
 * button calls the page's ApplyCallback.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(0, 50, 0, 0)]
[SecondaryLayout(0, 42, 0, 0)]
internal sealed partial class ComparisonFilterPage : ScreenFragment
{
	/// <summary>
	/// Must be set before the page starts, since OnStart reads it.
	/// </summary>
	public PFMComparisonFilter Filter;
	NumberPicker startMonthPicker, startYearPicker, endMonthPicker, endYearPicker;
	View monthlyComparisonOption, periodComparisonOption;
	public Action ApplyCallback;
	TextView isMonthlyComparisonTitle;

	public ComparisonFilterPage(Action closeCallback) : base(closeCallback)
	{
	}

	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		monthlyComparisonOption = v.FindViewById(Resource.Id.comparison_monthly_option);
		periodComparisonOption = v.FindViewById(Resource.Id.comparison_period_option);
		isMonthlyComparisonTitle = v.FindViewById<TextView>(Resource.Id.comparison_title);
		monthlyComparisonOption.Click += (sender, e) => SetMonthlyComparison(true);
		periodComparisonOption.Click += (sender, e) => SetMonthlyComparison(false);
	}

	void SetMonthlyComparison(bool isMonthly)
	{
		Filter.isMonthlyComparison = isMonthly;
		BindFilter();
	}

	/// <summary>
	/// The chosen comparison kind is marked and named.
	/// </summary>
	void BindFilter()
	{
		// Exactly one of the two options is marked selected.
		monthlyComparisonOption.Selected = Filter.isMonthlyComparison;
		periodComparisonOption.Selected = !Filter.isMonthlyComparison;
		DisplayData();
	}

	protected override int Layout
	{
		get { return Resource.Layout.comparison_filter_page; }
	}

	public override void OnStart()
	{
		base.OnStart();
		BindFilter();
	}

	void DisplayData()
	{
		isMonthlyComparisonTitle.Text = Filter.isMonthlyComparison
			? TranslationExtensions.Translate(StringTable.GetString(117425), Dict.Main)
			: TranslationExtensions.Translate(StringTable.GetString(117391), Dict.Main);
	}

	protected override void CreateNavigationEvent()
	{
	}
}

internal class ComparisonFilterDialog : TypedDialogFragment<ComparisonFilterPage>
{
	public ComparisonFilterDialog(ComparisonFilterPage dialog)
		: base(dialog)
	{
	}

	public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		var dialog = base.OnCreateDialog(savedInstanceState);

		// Pushes the panel 90 dp below the top; the cast assumes its parent is a FrameLayout.
		var cadreLayout = QuickInvestPanel.LayoutParameters;
		((FrameLayout.LayoutParams) cadreLayout).TopMargin = DimensionConverter.DpToPx(90);
		QuickInvestPanel.LayoutParameters = cadreLayout;

		// The content panel shrinks to its contents, so the dialog's height follows the short
		// filter page.
		var buttonRowParams = ContentPanel.LayoutParameters;
		buttonRowParams.Height = ViewGroup.LayoutParams.WrapContent;
		ContentPanel.LayoutParameters = buttonRowParams;

		ActionsPanel.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
			ViewGroup.LayoutParams.WrapContent);
		ScrollContainer.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
			ViewGroup.LayoutParams.WrapContent);
		dialog.FindViewById(2131297719).LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
			ViewGroup.LayoutParams.WrapContent);

		dialog.FindViewById(2131297717).Visibility = ViewStates.Visible;
		TextView btnFilter = dialog.FindViewById<TextView>(2131297718);
		btnFilter.Text = TranslationExtensions.Translate(StringTable.GetString(117478), Dict.Main);
		// ApplyCallback is invoked without a null check, so the opener must set it before the
		// button is tapped.
		btnFilter.Click += (sender, e) => ((ComparisonFilterPage)ContextFragment).ApplyCallback();

		return dialog;
	}
}
