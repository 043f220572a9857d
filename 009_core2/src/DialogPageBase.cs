/// <summary>
/// One page of a step dialog: it gives its title, instruction and place among the steps.
/// </summary>
internal class DialogPageBase : SequentialPage<AmountPicker2>, IAmountPickerOptions
{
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
	/// Called when the user confirms the page.
	/// </summary>
	public virtual void Done()
	{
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

	protected override void ManageData()
	{
	}
}
