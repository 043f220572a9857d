using System;
using Android.Views;
using Android.Widget;

[PrimaryLayout(0, 24, 0, 0)]
[SecondaryLayout(0, 24, 0, 0)]
internal partial class KeypadView : ScreenFragment, View.IOnClickListener
{
	/// <summary>
	/// The integer pair is set only by the first constructor, the double pair only by the second;
	/// autoSubmit records which one was used.
	/// </summary>
	protected Func<int, bool> isValidDigit;
	protected Action<int, bool> onDigit;

	readonly Func<double, bool> double_TEST;
	readonly Action<double, bool> double_HANDLE;

	protected override int Layout => 2131493484;

	protected bool autoSubmit;

	TextView TextView_warning;

	readonly string baseValue;
	readonly string baseMessage;

	readonly double baseCommission;

	readonly int maxLengthLimit;

	bool standardValueSelected;

	/// <summary>
	/// Integer mode defaults to eight digits and enables autoSubmit, which disables the delete key
	/// and routes validation to onDigit.
	/// </summary>
	public KeypadView(
		Action CreationEvent,
		Func<int, bool> test,
		Action<int, bool> handle,
		string value,
		string warningMessage,
		double baseCommission = 0,
		int maxLengthLimit = 8
	): this(CreationEvent, value, warningMessage, baseCommission)
	{
		isValidDigit = test;
		onDigit = handle;
		autoSubmit = true;
		this.maxLengthLimit = maxLengthLimit;
	}

	/// <summary>
	/// Double mode defaults to five digits and leaves autoSubmit false.
	/// </summary>
	public KeypadView(
		Action CreationEvent,
		Func<double, bool> test,
		Action<double, bool> handle,
		string value,
		string warningMessage,
		double baseCommission = 0,
		int maxLengthLimit = 5
	): this(CreationEvent, value, warningMessage, baseCommission)
	{
		double_TEST = test;
		double_HANDLE = handle;
		this.maxLengthLimit = maxLengthLimit;
	}

	public void OnClick(View v)
	{
		// Only TextView keys carry a character; other views map to a space so just their Id is
		// checked. Char.Parse throws if the key text isn't exactly one character.
		char pressedValue = (v as TextView) == null ? ' ' : Char.Parse(((TextView)v).Text);

		if(Char.IsDigit(pressedValue))
		{
			// Handle input
			Editable.HandleInput((int)Char.GetNumericValue(pressedValue));
		}

		if(v.Id == 2131296675)
		{
			if(!autoSubmit)
				Editable.Delete();
		}

		if(v.Id == 2131296677)
		{
			Editable.Clear();
		}

		// The display is refreshed after every press, including presses that changed nothing.
		Editable.SetText();

		ManageView();
	}

	public void ShowText(string newWarning)
	{
		TextView_warning.Visibility = ViewStates.Visible;
		TextView_warning.Text = newWarning;
	}

	public void HideText()
	{
		TextView_warning.Visibility = ViewStates.Gone;
	}

	protected override void CreateNavigationEvent(){
		core2.smobile.NavigationDispatcher.Dispatch(core2.NavigationEvent.invokeLoanSimulatorUserValue, null);
	}

	void HandleImageButtonGoToInformation_Click(object sender, EventArgs e)
	{
		Action seeMore = CloseCallback;
		if(seeMore == null)
			return;

		seeMore();
	}

	void HandleImageButtonValidate_Click(object sender, EventArgs e)
	{
		// A value of zero is ignored unless a standard value was selected.
		if(!standardValueSelected && DoubleExtensions.IsNearZero(Editable.Value))
			return;

		// Integer callback
		if(autoSubmit)
		{
			// The value is truncated to int, for example 12.9 becomes 12.
			onDigit((int)Editable.Value, standardValueSelected);
			return;
		}

		// Double callback
		double_HANDLE(Editable.Value, standardValueSelected);
	}
}
