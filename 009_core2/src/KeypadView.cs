/*
 * A keypad fragment for typing a number, which works in one of two modes chosen by the public
 * constructor: whole numbers with an int test and int handler, or doubles with their own pair.
 * Digits build up in a KeypadValue. After every key press the text is redrawn and the mode's test
 * decides whether the warning shows. Validate hands the value, truncated in int mode, to the
 * mode's handler.
 */
using System;
using System.Globalization;
using Android.Views;
using Android.Widget;

[PrimaryLayout(0, 24, 0, 0)]
[SecondaryLayout(0, 24, 0, 0)]
internal partial class KeypadView : ScreenFragment, View.IOnClickListener
{
	/// <summary>
	/// These delegates are set only by the int constructor, and autoSubmit marks that mode.
	/// </summary>
	protected Func<int, bool> isValidDigit;
	protected Action<int, bool> onDigit;

	/// <summary>
	/// These delegates are set only by the double constructor, and they are used whenever
	/// autoSubmit is false.
	/// </summary>
	readonly Func<double, bool> double_TEST;
	readonly Action<double, bool> double_HANDLE;

	protected override int Layout => Resource.Layout.keypad_view;

	protected bool autoSubmit;

	TextView TextView_warning;

	readonly string baseValue;
	readonly string baseMessage;

	readonly double baseCommission;

	readonly int maxLengthLimit;

	bool standardValueSelected;

	KeypadValue Editable;

	KeypadView(Action closeCallback, string value, string warningMessage, double baseCommission) : base(closeCallback)
	{
		baseValue = value;
		baseMessage = warningMessage;
		this.baseCommission = baseCommission;
	}

	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		TextView_warning = v.FindViewById<TextView>(Resource.Id.keypad_warning);
		v.FindViewById<TextView>(Resource.Id.keypad_title).Text = baseValue;
		// A positive commission seeds the display with its whole part, so 12.7 starts as "12",
		// while zero or a negative value starts empty.
		Editable = new KeypadValue(v.FindViewById<TextView>(Resource.Id.keypad_value), maxLengthLimit, baseCommission > 0 ? ((long)baseCommission).ToString(CultureInfo.InvariantCulture) : string.Empty);
		// Every digit, delete and clear key shares OnClick, which tells them apart by view id.
		int[] keys = { Resource.Id.keypad_key_0, Resource.Id.keypad_delete, Resource.Id.keypad_key_9, Resource.Id.keypad_clear, Resource.Id.keypad_key_1, Resource.Id.keypad_key_2, Resource.Id.keypad_key_3, Resource.Id.keypad_key_4, Resource.Id.keypad_key_5, Resource.Id.keypad_key_6, Resource.Id.keypad_key_7, Resource.Id.keypad_key_8 };
		foreach (int key in keys)
			v.FindViewById(key).SetOnClickListener(this);
		v.FindViewById(Resource.Id.keypad_validate).Click += HandleImageButtonValidate_Click;
		v.FindViewById(Resource.Id.keypad_information).Click += HandleImageButtonGoToInformation_Click;
		Editable.SetText();
		// Running the test once here makes the warning match the starting value before any key is
		// pressed.
		ManageView();
	}

	/// <summary>
	/// The warning shows while the typed value fails the test it was given.
	/// </summary>
	void ManageView()
	{
		// In int mode the value is truncated before the test, so a value of 7 digits is tested as
		// an int.
		bool valid = autoSubmit ? isValidDigit((int)Editable.Value) : double_TEST(Editable.Value);
		if (valid)
			HideText();
		else
			ShowText(baseMessage);
	}

	/// <summary>
	/// The digits typed on the keypad, shown in a text view and read as a number.
	/// </summary>
	internal sealed class KeypadValue
	{
		readonly TextView display;
		readonly int maxLength;
		string digits;

		public KeypadValue(TextView display, int maxLength, string initial)
		{
			this.display = display;
			this.maxLength = maxLength;
			digits = initial ?? string.Empty;
		}

		/// <summary>
		/// An empty entry reads as 0, so Clear makes the value zero without any parse.
		/// </summary>
		public double Value => digits.Length == 0 ? 0 : double.Parse(digits, CultureInfo.InvariantCulture);

		public void HandleInput(int digit)
		{
			// Keys past maxLength are dropped. A lone "0" is replaced rather than extended, so
			// pressing 0 then 5 gives "5", not "05".
			if (digits.Length < maxLength)
				digits = (digits == "0" ? string.Empty : digits) + digit;
		}

		public void Delete()
		{
			// Deleting from an empty entry does nothing.
			if (digits.Length > 0)
				digits = digits.Substring(0, digits.Length - 1);
		}

		public void Clear()
		{
			digits = string.Empty;
		}

		public void SetText()
		{
			display.Text = digits;
		}
	}

	/// <summary>
	/// Int mode allows up to 8 digits by default, and CreationEvent is passed to the base as the
	/// close callback.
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
	/// Double mode allows 5 digits by default and leaves autoSubmit false.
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
		// Char.Parse needs the key text to be exactly one character. A view that isn't a TextView
		// yields a space, which isn't a digit.
		char pressedValue = (v as TextView) == null ? ' ' : Char.Parse(((TextView)v).Text);

		if(Char.IsDigit(pressedValue))
		{
			// Handle input
			Editable.HandleInput((int)Char.GetNumericValue(pressedValue));
		}

		// In int mode the delete key leaves the digits unchanged, and only clear empties them.
		if(v.Id == Resource.Id.keypad_delete)
		{
			if(!autoSubmit)
				Editable.Delete();
		}

		if(v.Id == Resource.Id.keypad_clear)
		{
			Editable.Clear();
		}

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
		core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeLoanSimulatorUserValue, null);
	}

	void HandleImageButtonGoToInformation_Click(object sender, EventArgs e)
	{
		// The close callback is read into a local and skipped when null.
		Action seeMore = CloseCallback;
		if(seeMore == null)
			return;

		seeMore();
	}

	void HandleImageButtonValidate_Click(object sender, EventArgs e)
	{
		// Unless a standard value was chosen, a value near zero is ignored, so an empty keypad
		// can't be submitted.
		if(!standardValueSelected && DoubleExtensions.IsNearZero(Editable.Value))
			return;

		// Integer callback
		if(autoSubmit)
		{
			// The int handler gets the truncated value and returns early, so only one handler
			// runs.
			onDigit((int)Editable.Value, standardValueSelected);
			return;
		}

		// Double callback
		double_HANDLE(Editable.Value, standardValueSelected);
	}
}
