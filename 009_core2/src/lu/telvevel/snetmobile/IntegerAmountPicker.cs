using Android.Content;
using Android.Util;

namespace lu.telvevel.snetmobile;

public sealed class IntegerAmountPicker : BaseAmountPicker<APStateInteger, APIntegerFormatter, APConfiguration> {
	/// <summary>
	/// Default value
	/// </summary>
	private int defaultValue;

	/// <summary>
	/// Actual value (non default)
	/// </summary>
	internal int Value => State.Value;

	/// <summary>
	/// Integers compare exactly, unlike the decimal picker, which uses a tolerance.
	/// </summary>
	internal override bool IsDefaultValue => defaultValue == Value;

	/// <summary>
	/// Default constructor
	/// </summary>
	public IntegerAmountPicker(Context context)
	: base(context) {
	}

	public IntegerAmountPicker(Context context, string text)
	: base(context) {
	}

	public IntegerAmountPicker(Context context, IAttributeSet attrs)
	: base(context, attrs) {
	}

	public IntegerAmountPicker(Context context, IAttributeSet attrs, int defStyle)
	: base(context, attrs, defStyle) {
	}

	/// <summary>
	/// Default value
	/// </summary>
	/// <param name="defaultValue">Default value</param>
	/// <param name="defaultComplete">Display the default value without changing it if true, with modifications if false</param>
	/// <returns>True if set to the correct value</returns>
	internal bool SetDefaultValue(int defaultValue, bool defaultComplete) {
		// Once the display is initialized, the default can no longer change.
		if (locked) {
			return false;
		}

		this.defaultValue = defaultValue;
		DefaultComplete = defaultComplete;
		// This flag makes InitializeDisplay take the default-value path.
		HasHintValue = true;
		return true;
	}

	/// <summary>
	/// Initializes this instance with default value, without shortcut
	/// </summary>
	protected override void InitWithDefaultValue() {
		APIntegerParser parser = new APIntegerParser(defaultValue);
		// The state is set before formatting, so later digits build on the default.
		State.Set(parser, DefaultComplete);
		// A complete default shows in the Init mode, and an editable one in the Complete mode.
		SetDisplayText(HtmlFormatter.FormatInteger(parser.IntPart, DefaultComplete ? APMode.IntegerInit : APMode.IntegerComplete));
	}

	/// <summary>
	/// Initializes this instance without default value
	/// </summary>
	protected override void InitWithoutDefaultValue() {
		SetDisplayText(HtmlFormatter.FormatInteger(Config.IntegerPlaceHolder, APMode.IntegerInit));
	}

	/// <summary>
	/// Gets the value
	/// </summary>
	/// <returns>The value</returns>
	internal new double InitializeDisplay() {
		// Leading characters are trimmed before the display is rebuilt, and the numeric value is
		// returned.
		State.TrimStart();
		Update(State.GetCurrentMode());
		return Value;
	}

	internal override void Update(APMode mode) {
		SetDisplayText(HtmlFormatter.FormatInteger(State.IntegerOrPlaceholder, mode));
	}
}
