using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// View of the personal loan request overview (LoanDetailsStep): its rows in a list, the row
/// number of a tapped row going to NavigateTo, and the main button creating the loan record once
/// the family details are complete. The marital status and children pickers open in a dialog.
/// </summary>
internal abstract class ChoicePageBase : SequentialPage<LoanDetailsStep>, IMaritalStatusView
{
	/// <summary>
	/// Children counts offered by the picker, 0 up to this value.
	/// </summary>
	private const int MaxChildren = 10;

	private PreferenceListAdapter adapter;

	protected abstract int Layout { get; }

	protected ChoicePageBase(bool isRedirected) : base(isRedirected)
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Layout, container, false);
		RecyclerView list = ScreenView.FindViewById<RecyclerView>(Resource.Id.choice_list);
		list.SetLayoutManager(new LinearLayoutManager(Context));
		adapter = new PreferenceListAdapter(Activity, new List<ListItem>(), OnRowClicked);
		list.SetAdapter(adapter);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		SetHeader(DisplayMode.Plain, Page.Title, true);
		adapter.SetItems(Page.DisplayItems ?? new List<ListItem>());
		SetActionButton(Page.Continue, Page.HasFamilyDetails, true);
	}

	public void ReloadData(AccountOrigin origin)
	{
		ManageView();
	}

	protected override void ActionButtonWasPressed()
	{
		Page.OpenLoanRecordCreation();
	}

	private void OnRowClicked(int position)
	{
		TaggedItem row = Page.DisplayItems[position] as TaggedItem;
		if (row != null && row.Number > 0)
		{
			Page.NavigateTo(row.Number, position);
		}
	}

	public void ShowMaritalStatusChoice(int cellIndex)
	{
		List<MaritalStatusEnum> choices = Enum.GetValues(typeof(MaritalStatusEnum)).Cast<MaritalStatusEnum>().Where(s => s != MaritalStatusEnum.NONE).ToList();
		ShowPicker(new MaritalStatusPicker(Activity, ClosePicker, OnMaritalStatusPicked, choices, Page.locals.maritalStatus));
	}

	public void ShowChildrenChoice(int cellIndex)
	{
		List<int> choices = Enumerable.Range(0, MaxChildren + 1).ToList();
		ShowPicker(new IntegerChoicePicker(Activity, ClosePicker, OnChildrenPicked, choices, Math.Max(0, Page.locals.children)));
	}

	private Android.Support.V4.App.DialogFragment pickerDialog;

	/// <summary>
	/// Shows a picker; OverviewPageHost shows it as a contextual view instead of a dialog.
	/// </summary>
	protected virtual void ShowPicker(ScreenFragment picker)
	{
		pickerDialog = new TypedDialogFragment<ScreenFragment>(picker);
		pickerDialog.Show(FragmentManager, null);
	}

	protected virtual void ClosePicker()
	{
		pickerDialog?.Dismiss();
		pickerDialog = null;
	}

	/// <summary>
	/// The choice is kept in the loaded overview and the rows are rebuilt from it.
	/// </summary>
	private void OnMaritalStatusPicked(MaritalStatusEnum status)
	{
		Page.locals.maritalStatus = status;
		OnOverviewChanged();
	}

	private void OnChildrenPicked(int children)
	{
		Page.locals.children = children;
		OnOverviewChanged();
	}

	private void OnOverviewChanged()
	{
		ClosePicker();
		Page.BindData(null, Page.locals);
		ManageView();
	}
}

/// <summary>
/// The overview when the choice-page setting is off: the pickers open as contextual views over
/// the list.
/// </summary>
internal sealed class OverviewPageHost : ChoicePageBase
{
	protected override int Layout => Resource.Layout.personal_loan_choice_page;

	public OverviewPageHost(bool isRedirected) : base(isRedirected)
	{
	}

	protected override void ShowPicker(ScreenFragment picker)
	{
		OpenContextualView(picker);
	}

	protected override void ClosePicker()
	{
		CloseContextualView();
	}
}

/// <summary>
/// View of LoanRecordCreatePage: a progress indicator while the loan record is created.
/// </summary>
internal sealed class RecordPageHost : SequentialPage<LoanRecordCreatePage>, ILoanRecordCreateView
{
	public RecordPageHost(bool isSequential) : base(isSequential)
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = new ProgressBar(inflater.Context)
		{
			Indeterminate = true
		};
	}

	protected override void ManageData()
	{
	}
}
