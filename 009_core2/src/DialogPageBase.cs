/// <summary>
/// One page of a step dialog: it gives its title, instruction and place among the steps.
/// </summary>
internal class DialogPageBase : SequentialPage<AmountPicker2>, IAmountPickerOptions
{
	protected bool ToolbarHidden { get; private set; }

	public DialogPageBase(bool pToolbarHidden, bool pIsSequential) : base(pIsSequential)
	{
		ToolbarHidden = pToolbarHidden;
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

	/// <summary>
	/// Called when the user confirms the page.
	/// </summary>
	public virtual void Done()
	{
	}

	protected override void ManageData()
	{
	}
}
