using System.Globalization;
using Android.Widget;

/// <summary>
/// One page of a step dialog: it gives its title, instruction and place among the steps, and shows
/// the picker's amount, typed where the picker allows editing; the action button hands it on.
/// </summary>
internal class DialogPageBase : PickerView<AmountPicker2>, IAmountPickerOptions
{
	private EditText amountInput;

	public DialogPageBase(bool pToolbarHidden, bool pIsSequential) : base(pIsSequential)
	{
	}

	public virtual int GetId()
	{
		return 0;
	}

	public virtual bool IsFirstStep => false;

	public virtual string GetTitle()
	{
		return string.Empty;
	}

	public virtual string GetInstruction()
	{
		return string.Empty;
	}

	public virtual string GetContinue()
	{
		return string.Empty;
	}

	/// <summary>
	/// Called when the user confirms the page: the amount goes to the picker.
	/// </summary>
	public virtual void Done()
	{
		Page.AmountPicked();
	}

	/// <summary>
	/// Inserts a row from pLayout at pIndex of the page, showing pTexts one a line.
	/// </summary>
	protected void SetLayoutItem(int pLayout, int pIndex, string[] pTexts, Java.Lang.Object pTag)
	{
		if (!(ScreenView is Android.Views.ViewGroup page))
			return;
		var row = Android.Views.LayoutInflater.From(Activity).Inflate(pLayout, page, false);
		row.Tag = pTag;
		if (row is Android.Widget.TextView text)
			text.Text = string.Join(System.Environment.NewLine, pTexts);
		page.AddView(row, System.Math.Min(pIndex, page.ChildCount));
	}

	protected override void PrepareContent(LinearLayout page)
	{
		page.AddView(amountInput = new EditText(page.Context) { Id = Resource.Id.amount_input });
		amountInput.AfterTextChanged += (sender, e) =>
		{
			if (double.TryParse(amountInput.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double amount))
				Page.PickedAmount.value = amount;
		};
	}

	protected override void ManageView()
	{
		InstructionLabel.Text = GetInstruction();
		amountInput.Enabled = Page.AllowEdit;
		amountInput.Text = Page.PickedAmount.value.ToString(CultureInfo.InvariantCulture);
		SetActionButton(GetContinue(), true, true);
	}

	protected override void ActionButtonWasPressed()
	{
		Done();
	}
}
