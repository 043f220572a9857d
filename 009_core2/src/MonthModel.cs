using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// The page of the periodicity picker: the periodicity, its first and last dates and a box a
/// month, from January; confirming hands the chosen periodicity back.
/// </summary>
internal sealed class MonthModel : SequentialPage<PeriodicityPage>, IMonthView
{
	private TextView periodicityLabel;
	private TextView beginLabel;
	private TextView endLabel;
	private LinearLayout monthBoxes;

	public MonthModel(bool pToolbarHidden, bool pIsSequential = false) : base(pIsSequential)
	{
	}

	public string GetInstruction()
	{
		return string.Empty;
	}

	public void ConfirmSelection()
	{
		Page.NotifyPeriodicityChanged(Page.Periodicity, Page.Begin, Page.End, Page.PeriodicityByMonths);
	}

	public void MonthDeselectedKO(string pError)
	{
		ShowFeedback(false, pError, null, false);
	}

	protected override void ManageData()
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		Android.Content.Context context = inflater.Context;
		ScreenView = PlainColumn.Build(context, periodicityLabel = new TextView(context), beginLabel = new TextView(context), endLabel = new TextView(context), monthBoxes = new LinearLayout(context) { Orientation = Orientation.Vertical });
	}

	/// <summary>
	/// A box a month, checked for the months the order runs in; a tap changes the month. On its own
	/// the page confirms from the action button, in its dialog from the dialog's.
	/// </summary>
	protected override void ManageView()
	{
		periodicityLabel.Text = Page.Periodicity.T();
		beginLabel.Text = DateTimeExtensions.ToRelativeDateString(Page.Begin, RelativeDate.ServerNow);
		endLabel.Text = Page.End == default(System.DateTime) ? string.Empty : DateTimeExtensions.ToRelativeDateString(Page.End, RelativeDate.ServerNow);
		monthBoxes.RemoveAllViews();
		for (int i = 0; i < Page.PeriodicityByMonths.Length; i++)
		{
			int month = i;
			var box = new CheckBox(monthBoxes.Context, null) { Checked = Page.PeriodicityByMonths[month] };
			box.CheckedChange += (sender, e) => Page.PeriodicityByMonths[month] = e.IsChecked;
			monthBoxes.AddView(box);
		}
		SetActionButton(null, true, true);
	}

	protected override void ActionButtonWasPressed()
	{
		ConfirmSelection();
	}
}
